// Engine stand-in (not Unity): UnityEngine.HideInInspector, an editor hint with no effect here.
namespace UnityEngine {
	public class HideInInspector : System.Attribute {
	}
}
