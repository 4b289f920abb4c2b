// Engine stand-in (not Unity): UnityEngine.Collider2D, the shape that taps and raycasts hit.
namespace UnityEngine {
	public abstract class Collider2D : Behaviour {
		internal abstract bool Contains(Vector2 point);
	}
}
