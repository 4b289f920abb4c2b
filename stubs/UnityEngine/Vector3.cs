// Engine stand-in (not Unity): UnityEngine.Vector3, a point or direction in 3D.
namespace UnityEngine {
	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
