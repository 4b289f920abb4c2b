// Engine stand-in (not Unity): UnityEngine.UI.Button; the host clicks it only while it is interactable.
namespace UnityEngine.UI {
	public class Button : Behaviour {
		public bool interactable { get; set; } = true;
	}
}
