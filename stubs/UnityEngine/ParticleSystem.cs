// Engine stand-in (not Unity): UnityEngine.ParticleSystem; an effect plays for one second.
namespace UnityEngine {
	public class ParticleSystem : Component {
		private float startedAt = float.NegativeInfinity;

		public bool isPlaying { get { return Time.time - startedAt < 1f; } }

		public void Play(bool withChildren) {
			startedAt = Time.time;
		}
	}
}
