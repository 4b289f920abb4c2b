// Engine stand-in (not Unity): UnityEngine.Object, the base of everything in a scene.
using System.Linq;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		// Every component of type T in the scene, in creation order; inactive ones only when asked.
		public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object {
			return EngineLoop.components.OfType<T>()
				.Where(o => includeInactive || !(o is Component c) || c.gameObject.activeInHierarchy).ToArray();
		}
	}
}
