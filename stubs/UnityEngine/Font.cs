// Engine stand-in (not Unity): UnityEngine.Font, known by its name only.
namespace UnityEngine {
	public class Font : Object {
		public Font(string name) {
			this.name = name;
		}
	}
}
