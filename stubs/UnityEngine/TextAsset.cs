// Engine stand-in (not Unity): UnityEngine.TextAsset, a text file of the project.
namespace UnityEngine {
	public class TextAsset : Object {
		public string text { get; }

		public TextAsset(string text) {
			this.text = text;
		}
	}
}
