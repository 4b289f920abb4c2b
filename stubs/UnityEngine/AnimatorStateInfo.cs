// Engine stand-in (not Unity): UnityEngine.AnimatorStateInfo, where an animator's state stands.
namespace UnityEngine {
	public struct AnimatorStateInfo {
		public float normalizedTime { get; }

		internal AnimatorStateInfo(float normalizedTime) {
			this.normalizedTime = normalizedTime;
		}
	}
}
