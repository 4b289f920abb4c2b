/*
 * Enables the hidden-object colliders for this scene one at a time and may start an asset check at
 * startup. A static table gives each of the 42 item names a number starting at 1. Awake first runs
 * the base startup. When the current game number for world2's current level is 1, it starts a
 * CheckAsset coroutine on the object tagged "AssetsController", if one exists. Each EnableCollider
 * call turns on the collider of the hiddenObjectsInThisGame element for the first remaining key of
 * hiddenObjectsDictionary, at that item's number minus one, then removes the key.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Works on the inherited hiddenObjectsDictionary and hiddenObjectsInThisGame and overrides the
/// base class's Awake and EnableCollider.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass

{
	/// <summary>
	/// Static map from item name to its position counted from 1. Each number is one more than the
	/// index its case enables, so "Sun" is 10 and enables hiddenObjectsInThisGame[9]. Keys are
	/// compared case-sensitively: "Glass of Wine" must appear with exactly that spelling and
	/// capitalisation in hiddenObjectsDictionary to match its case.
	/// </summary>
	private static Dictionary<string, int> itemPositions = new Dictionary<string, int>()
	{
		{"Fabergé egg",1},
		{"Pearl necklace",2},
		{"Ladybug",3},
		{"Money",4},
		{"Ballet dancer",5},
		{"Glasses",6},
		{"Egyptian cat",7},
		{"Security camera",8},
		{"Ribbon",9},
		{"Sun",10},
		{"Wings",11},
		{"Moon",12},
		{"Padlock",13},
		{"Bust",14},
		{"Four-leaf clover",15},
		{"Candlestick",16},
		{"Seahorse",17},
		{"Handbag",18},
		{"Pretzel",19},
		{"Dice",20},
		{"Books",21},
		{"Key",22},
		{"Clock",23},
		{"Cigar",24},
		{"Glass of Wine",25},
		{"Gloves",26},
		{"Letter",27},
		{"Ladder",28},
		{"Hat stand",29},
		{"Scarf",30},
		{"Umbrella",31},
		{"Amphora",32},
		{"Shoe",33},
		{"Hip flask",34},
		{"Pitcher",35},
		{"Bottle of wine",36},
		{"Diamond",37},
		{"Lipstick",38},
		{"Rose",39},
		{"Fruit cupcake",40},
		{"Magnifying glass",41},
		{"Newspaper",42}
	};

	protected override void Awake()
	{
		// Calls the base Awake before the asset check, so the base class's startup still runs.
		base.Awake();
		// world2CurrentLevel must be a valid index into world2GameNumberInLevel, or this line
		// throws. For any other game number the asset check is skipped.
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1)
		{
			// FindGameObjectWithTag returns null when no active object has this tag, and in that
			// case no coroutine starts. The next line repeats the same lookup.
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) 
			{
				// The coroutine is started on this controller, so it runs under this MonoBehaviour
				// and stops if this object is destroyed or deactivated. The arguments false, SCENE
				// and 6 are passed unchanged; Level6 passes 7 in this position.
				StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
			}
		}
	}

	/// <summary>
	/// Precondition: hiddenObjectsInThisGame has at least 42 elements in table order, each with a
	/// Collider2D. Otherwise the matching case throws, from an out-of-range index or a null
	/// GetComponent result.
	/// </summary>
	public override void EnableCollider()
	{
		// When the dictionary is empty, nothing happens, so calling again after the last item is
		// harmless.
		if (hiddenObjectsDictionary.Count > 0) {

			// Takes the dictionary's first enumerated key. The dictionary is not changed before
			// the Remove below, so the key removed is the one handled here.
			switch(hiddenObjectsDictionary.First().Key)
			{
				// Example: a first key of "Fabergé egg" enables element 0. A key that matches no
				// case enables nothing but is still removed.
				case "Fabergé egg":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Pearl necklace":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ladybug":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Money":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ballet dancer":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Glasses":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Egyptian cat":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Security camera":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ribbon":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Sun":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Wings":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Moon":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Padlock":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bust":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Four-leaf clover":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Candlestick":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Seahorse":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Handbag":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Pretzel":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Dice":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Books":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Key":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Clock":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Cigar":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Glass of Wine":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Gloves":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Letter":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ladder":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Hat stand":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Scarf":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Umbrella":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Amphora":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Shoe":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Hip flask":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Pitcher":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bottle of wine":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Diamond":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Lipstick":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Rose":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Fruit cupcake":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Magnifying glass":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Newspaper":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// Removing the handled key lets the next call reach the following entry; the same item
			// is never enabled twice unless its key is added back.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
