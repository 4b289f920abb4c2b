// Engine stand-in (not Unity): UnityEngine.Time, set each frame by EngineLoop.
namespace UnityEngine {
	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}
}
