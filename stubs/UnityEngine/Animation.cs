// Engine stand-in (not Unity): UnityEngine.Animation; every clip lasts one second.
namespace UnityEngine {
	public class Animation : Behaviour {
		private string clip;
		private float startedAt = float.NegativeInfinity;

		public bool isPlaying { get { return Time.time - startedAt < 1f; } }

		public void Play() {
			Play(null);
		}

		public void Play(string animation) {
			clip = animation;
			startedAt = Time.time;
		}

		public bool IsPlaying(string name) {
			return isPlaying && clip == name;
		}
	}
}
