// Engine stand-in (not Unity): UnityEngine.Camera, an orthographic camera. The screen shows
// 2 x orthographicSize world units from bottom to top, centred on the camera's position.
namespace UnityEngine {
	public class Camera : Behaviour {
		public float orthographicSize { get; set; } = 5f;

		// The camera on the object tagged MainCamera.
		public static Camera main {
			get {
				GameObject holder = GameObject.FindGameObjectWithTag("MainCamera");
				return holder != null ? holder.GetComponent<Camera>() : null;
			}
		}

		private float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (position.x - Screen.width / 2f) * UnitsPerPixel,
			                   eye.y + (position.y - Screen.height / 2f) * UnitsPerPixel,
			                   eye.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 eye = transform.position;
			return new Vector3(Screen.width / 2f + (position.x - eye.x) / UnitsPerPixel,
			                   Screen.height / 2f + (position.y - eye.y) / UnitsPerPixel,
			                   position.z - eye.z);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)));
		}
	}
}
