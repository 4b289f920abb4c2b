// Engine stand-in (not Unity): UnityEngine.Application, here the folder for saved data, set by the host.
namespace UnityEngine {
	public static class Application {
		public static string persistentDataPath { get; set; }
	}
}
