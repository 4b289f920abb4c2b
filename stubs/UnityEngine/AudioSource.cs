// Engine stand-in (not Unity): UnityEngine.AudioSource with no sound; a clip that does not loop lasts
// one second.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		private bool playing;
		private float startedAt;

		public bool loop { get; set; }
		public bool isPlaying { get { return playing && (loop || Time.time - startedAt < 1f); } }

		public void Play() {
			playing = true;
			startedAt = Time.time;
		}

		public void Stop() {
			playing = false;
		}
	}
}
