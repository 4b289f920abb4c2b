using UnityEngine;
using UnityEngine.UI;

// The three slots of the item list.
[System.Serializable]
public class Items {

	public Text item1text;												// Name of the item to find.
	public Text item2text;
	public Text item3text;

	public GameObject item1AnimHolder;									// Holder of the slot's animations.
	public GameObject item2AnimHolder;
	public GameObject item3AnimHolder;
}
