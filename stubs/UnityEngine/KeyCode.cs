// Engine stand-in (not Unity): UnityEngine.KeyCode, the keys the project reads.
namespace UnityEngine {
	public enum KeyCode {
		Escape = 27
	}
}
