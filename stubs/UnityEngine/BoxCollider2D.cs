// Engine stand-in (not Unity): UnityEngine.BoxCollider2D, a box of size world units around its object.
namespace UnityEngine {
	public class BoxCollider2D : Collider2D {
		public Vector2 size { get; set; } = new Vector2(1f, 1f);

		internal override bool Contains(Vector2 point) {
			Vector3 centre = transform.position;
			return System.Math.Abs(point.x - centre.x) <= size.x / 2f && System.Math.Abs(point.y - centre.y) <= size.y / 2f;
		}
	}
}
