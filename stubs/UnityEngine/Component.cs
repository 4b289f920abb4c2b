// Engine stand-in (not Unity): UnityEngine.Component, a part attached to a GameObject.
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}

		// Calls the named method, private ones included, on every MonoBehaviour of this object.
		public void SendMessage(string methodName) {
			foreach (Component c in gameObject.components.ToArray()) {
				if (c is MonoBehaviour) {
					EngineLoop.Call(c, methodName);
				}
			}
		}
	}
}
