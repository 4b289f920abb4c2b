// Engine stand-in (not Unity): UnityEngine.Debug, its log written to standard output.
namespace UnityEngine {
	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
}
