// Engine stand-in (not Unity): UnityEngine.Input. The host sets it through EngineLoop; a press, key or
// wheel turn is seen for that one frame.
namespace UnityEngine {
	public static class Input {
		internal static bool mouseDown;
		internal static KeyCode? keyUp;
		internal static float scroll;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKeyUp(KeyCode key) {
			return keyUp == key;
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseDown;
		}

		public static float GetAxis(string axisName) {
			return axisName == "Mouse ScrollWheel" ? scroll : 0f;
		}

		internal static void Clear() {
			mouseDown = false;
			keyUp = null;
			scroll = 0f;
		}
	}
}
