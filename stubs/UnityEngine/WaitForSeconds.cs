// Engine stand-in (not Unity): UnityEngine.WaitForSeconds, yielded by a coroutine to wait in engine time.
namespace UnityEngine {
	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
