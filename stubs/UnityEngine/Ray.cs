// Engine stand-in (not Unity): UnityEngine.Ray, here only the point a screen ray starts from.
namespace UnityEngine {
	public struct Ray {
		public Vector3 origin;

		internal Ray(Vector3 origin) {
			this.origin = origin;
		}
	}
}
