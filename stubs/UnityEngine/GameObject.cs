// Engine stand-in (not Unity): UnityEngine.GameObject, an object of the scene with its components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject(string name) {
			this.name = name;
			EngineLoop.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			EngineLoop.components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		// Activating an object starts its animators over, as Unity does.
		public void SetActive(bool value) {
			if (value && !activeSelf) {
				foreach (Animator animator in components.OfType<Animator>()) {
					animator.Play(0, -1, 0f);
				}
			}
			activeSelf = value;
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		// Active objects only, as in Unity.
		public static GameObject[] FindGameObjectsWithTag(string tag) {
			// A tag that is not defined gives an empty array here, unlike Unity, which throws.
			return EngineLoop.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}
}
