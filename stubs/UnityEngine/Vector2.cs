// Engine stand-in (not Unity): UnityEngine.Vector2, a point or direction in 2D.
namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }

		public static implicit operator Vector2(Vector3 v) {
			return new Vector2(v.x, v.y);
		}
	}
}
