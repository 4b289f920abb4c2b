// Engine stand-in (not Unity): UnityEngine.Transform, an object's place in the world and in the hierarchy.
// Positions are kept in world space; nothing in the project moves a parent.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Transform : Component {
		private readonly List<Transform> children = new List<Transform>();

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; }
		internal Transform parent { get; private set; }

		public int childCount { get { return children.Count; } }

		public void SetParent(Transform newParent) {
			if (parent != null) {
				parent.children.Remove(this);
			}
			parent = newParent;
			if (parent != null) {
				parent.children.Add(this);
			}
		}

		public Transform GetChild(int index) {
			return children[index];
		}

		// Finds a descendant by a path of child names such as "AnimationHolder/Pivot".
		public Transform Find(string path) {
			Transform found = this;
			foreach (string childName in path.Split('/')) {
				found = found.children.FirstOrDefault(c => c.name == childName);
				if (found == null) {
					return null;
				}
			}
			return found;
		}
	}
}
