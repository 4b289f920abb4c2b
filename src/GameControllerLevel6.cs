/*
 * Enables the hidden-object colliders for this scene one at a time and may start an asset check at
 * startup. A static table gives each of the 43 item names a number starting at 1. After the base
 * startup, Awake starts a CheckAsset coroutine on the object tagged "AssetsController" when it
 * exists and the current game number for world2's current level is 1. Each EnableCollider call
 * enables the Collider2D of the hiddenObjectsInThisGame element for the first remaining key of
 * hiddenObjectsDictionary, at that item's number minus one, then removes that key. Repeated calls
 * therefore empty the dictionary one entry at a time.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Overrides the base class's Awake and EnableCollider and uses the inherited
/// hiddenObjectsDictionary and hiddenObjectsInThisGame.
/// </summary>
public class GameControllerLevel6 : GameControllerBaseClass

{
	/// <summary>
	/// Static map from item name to its position counted from 1. It holds one more item than the
	/// other two levels, so indices here run from 0 to 42. Each number is one more than the index
	/// its case enables, so "Lighter" is 43 and enables hiddenObjectsInThisGame[42]. Matching is
	/// case-sensitive, so "Women's shoes" needs the same apostrophe and capitalisation in the
	/// dictionary key.
	/// </summary>
	private static Dictionary<string, int> itemPositions = new Dictionary<string, int>()
	{
		{"Statue",1},
		{"Table lamp",2},
		{"Top hat",3},
		{"Owl",4},
		{"Horseshoe",5},
		{"Handbag",6},
		{"Padlock",7},
		{"Bow tie",8},
		{"Umbrella",9},
		{"Microphone",10},
		{"Sunglasses",11},
		{"Four-leaf clover",12},
		{"Bowling ball",13},
		{"Clock",14},
		{"Sun",15},
		{"Box of cigars",16},
		{"Photo camera",17},
		{"Dice",18},
		{"Baseball bat",19},
		{"Teddy bear",20},
		{"Vase",21},
		{"Women's shoes",22},
		{"Kitchen scale",23},
		{"Bottled water",24},
		{"Oscar statuette",25},
		{"Watch",26},
		{"Glass of whiskey",27},
		{"Suitcase",28},
		{"Ashtray",29},
		{"Crystal",30},
		{"Moustache",31},
		{"Bell",32},
		{"Laptop",33},
		{"Exit sign",34},
		{"Crown",35},
		{"Champagne",36},
		{"Propeller",37},
		{"Air conditioner",38},
		{"Moon",39},
		{"Chess piece",40},
		{"Globe",41},
		{"Tobacco pipe",42},
		{"Lighter",43}
	};

	protected override void Awake()
	{
		// Runs the base Awake first so the base class's startup happens before the asset check.
		base.Awake();
		// The indexer throws if world2CurrentLevel is outside world2GameNumberInLevel. When the
		// game number is anything other than 1, no check is started.
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1)
		{
			// A null result means no active object has the tag. In that case the coroutine is
			// skipped rather than failing on GetComponent. The lookup is repeated on the next
			// line.
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) 
			{
				// StartCoroutine is called on this controller, so the coroutine belongs to this
				// MonoBehaviour and stops if the object is destroyed or deactivated. The arguments
				// false, SCENE and 7 are passed unchanged; Level5 passes 6 in this position.
				StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
			}
		}
	}

	/// <summary>
	/// Precondition: hiddenObjectsInThisGame has at least 43 elements in table order, each carrying
	/// a Collider2D. The "Lighter" case reads element 42, and a shorter array throws there; a
	/// missing collider makes GetComponent return null, which also throws.
	/// </summary>
	public override void EnableCollider()
	{
		// An empty dictionary makes the call do nothing, so calling after the final item is
		// harmless.
		if (hiddenObjectsDictionary.Count > 0) {
			// Takes the key the dictionary enumerates first. Nothing changes the dictionary before
			// the Remove below, so the key removed is this same one.
			switch(hiddenObjectsDictionary.First().Key)
			{
				// Example: a first key of "Statue" enables element 0. A key that matches no case
				// enables no collider but is removed anyway.
				case "Statue":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Table lamp":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Top hat":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Owl":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Horseshoe":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Handbag":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Padlock":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bow tie":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Umbrella":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Microphone":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Sunglasses":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Four-leaf clover":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bowling ball":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Clock":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Sun":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Box of cigars":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Photo camera":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Dice":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Baseball bat":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Teddy bear":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Vase":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Women's shoes":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Kitchen scale":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bottled water":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Oscar statuette":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Watch":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Glass of whiskey":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Suitcase":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ashtray":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Crystal":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Moustache":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bell":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Laptop":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Exit sign":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Crown":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Champagne":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Propeller":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Air conditioner":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Moon":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Chess piece":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Globe":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Tobacco pipe":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Lighter":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// Removing the key after enabling advances the next call to the following entry. Once
			// every entry is removed, later calls stop at the Count check.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
