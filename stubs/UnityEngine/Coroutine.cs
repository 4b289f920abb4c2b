// Engine stand-in (not Unity): UnityEngine.Coroutine, a running routine that EngineLoop resumes.
using System.Collections;

namespace UnityEngine {
	public class Coroutine {
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal long readyFrame;			// First frame it may be resumed in.
		internal double readyTime;			// Engine time it may be resumed at (WaitForSeconds).
		internal bool stopped;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}
	}
}
