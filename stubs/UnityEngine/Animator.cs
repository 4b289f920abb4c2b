// Engine stand-in (not Unity): UnityEngine.Animator with one state on one layer, whose normalized
// time runs from 0 to 1 over one second while its object is active (EngineLoop advances it).
namespace UnityEngine {
	public class Animator : Behaviour {
		internal float normalizedTime;

		// The same string always gives the same number.
		public static int StringToHash(string name) {
			int hash = 17;
			foreach (char c in name) {
				hash = unchecked(hash * 31 + c);
			}
			return hash;
		}

		public void Play(int stateNameHash, int layer, float normalizedTime) {
			this.normalizedTime = normalizedTime;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) {
			return new AnimatorStateInfo(normalizedTime);
		}
	}
}
