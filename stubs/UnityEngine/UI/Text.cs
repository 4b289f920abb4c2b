// Engine stand-in (not Unity): UnityEngine.UI.Text, a label of the interface.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text { get; set; } = string.Empty;
		public Font font { get; set; }
		public bool resizeTextForBestFit { get; set; }
	}
}
