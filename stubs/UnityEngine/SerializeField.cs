// Engine stand-in (not Unity): UnityEngine.SerializeField, marks a private field the scene file fills.
namespace UnityEngine {
	public class SerializeField : System.Attribute {
	}
}
