// Engine stand-in (not Unity): UnityEngine.Quaternion, a rotation; the project only copies it around.
namespace UnityEngine {
	public struct Quaternion {
	}
}
