// Engine stand-in (not Unity): UnityEngine.Physics2D, here the point test that a zero-direction
// raycast is: the enabled collider of an active object that holds the point.
namespace UnityEngine {
	public static class Physics2D {
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) {
			foreach (Component c in EngineLoop.components) {
				if (c is Collider2D collider && collider.enabled && collider.gameObject.activeInHierarchy && collider.Contains(origin)) {
					return new RaycastHit2D(collider);
				}
			}
			return new RaycastHit2D(null);
		}
	}
}
