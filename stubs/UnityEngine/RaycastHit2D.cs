// Engine stand-in (not Unity): UnityEngine.RaycastHit2D, what a 2D raycast hit; collider is null on a miss.
namespace UnityEngine {
	public struct RaycastHit2D {
		public Collider2D collider { get; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }

		internal RaycastHit2D(Collider2D collider) {
			this.collider = collider;
		}
	}
}
