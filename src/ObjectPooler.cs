using UnityEngine;

// Pool of objects made in advance: the children of this object, shown when in use.
public class ObjectPooler : MonoBehaviour {

	// The first child not in use, or null when all are.
	public GameObject GetPooledObject() {
		for (int i = 0; i < transform.childCount; i++) {
			if (!transform.GetChild(i).gameObject.activeSelf) {
				return transform.GetChild(i).gameObject;
			}
		}
		return null;
	}
}
