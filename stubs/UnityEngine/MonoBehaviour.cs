// Engine stand-in (not Unity): UnityEngine.MonoBehaviour, a script run by the player loop (EngineLoop).
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		// Runs the routine to its first yield at once; EngineLoop resumes it each frame after Update.
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine coroutine = new Coroutine(this, routine);
			EngineLoop.coroutines.Add(coroutine);
			EngineLoop.Step(coroutine);
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName) {
			return StartCoroutine((IEnumerator)EngineLoop.Call(this, methodName));
		}

		// A routine that calls this on its own behaviour runs on to its next yield, then ends.
		public void StopAllCoroutines() {
			foreach (Coroutine coroutine in EngineLoop.coroutines) {
				if (coroutine.owner == this) {
					coroutine.stopped = true;
				}
			}
		}
	}
}
