// Engine stand-in (not Unity): UnityEngine.Screen, the size of the screen in pixels.
namespace UnityEngine {
	public static class Screen {
		public static int width { get; } = 1280;
		public static int height { get; } = 720;
	}
}
