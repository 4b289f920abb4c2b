/*
 * Enables the hidden-object colliders one at a time for this scene. A static table gives each of
 * the 42 item names a number starting at 1. Each call to EnableCollider reads the first remaining
 * key of the inherited hiddenObjectsDictionary. It turns on the Collider2D of the
 * hiddenObjectsInThisGame element at that item's number minus one, then removes the key. Repeated
 * calls therefore work through the dictionary's entries until it is empty, after which calls do
 * nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Uses the inherited hiddenObjectsDictionary and hiddenObjectsInThisGame. Only EnableCollider is
/// overridden here; with no Awake override, the base class's Awake is the one that runs.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass

{
	/// <summary>
	/// Maps each item name to its position, counted from 1, and is shared by all instances because
	/// it is static. The numbers match the hardcoded indices in EnableCollider: "Feather" is 7 and
	/// its case enables hiddenObjectsInThisGame[6]. String keys are compared case-sensitively, so a
	/// name here, its case label and its key in hiddenObjectsDictionary must match exactly.
	/// </summary>
	private static Dictionary<string, int> itemPositions = new Dictionary<string, int>()
	{
		{"Rifle",1},
		{"Coat",2},
		{"Lollipop",3},
		{"Bottle of wine",4},
		{"Chess pieces",5},
		{"House of cards",6},
		{"Feather",7},
		{"Treasure chest",8},
		{"World map",9},
		{"Seahorse",10},
		{"Shoes",11},
		{"Gloves",12},
		{"Ring",13},
		{"Diamond symbol",14},
		{"Table flag",15},
		{"Spade symbol",16},
		{"Eiffel tower",17},
		{"Cherries",18},
		{"Swan",19},
		{"Four-leaf clover",20},
		{"Playing card",21},
		{"Egyptian cat",22},
		{"Sheriff hat",23},
		{"Hot dog",24},
		{"Handbag",25},
		{"Watch",26},
		{"Synthesizer",27},
		{"Rocket",28},
		{"Butterfly",29},
		{"White flowers",30},
		{"Piggy bank",31},
		{"Dice",32},
		{"Heart",33},
		{"Keys",34},
		{"Disco ball",35},
		{"Diamond",36},
		{"Cocktail",37},
		{"Glass of tea",38},
		{"Cocktail umbrella",39},
		{"Scarf",40},
		{"Sunglasses",41},
		{"Billiard ball",42}
	};

	/// <summary>
	/// Precondition: hiddenObjectsInThisGame has at least 42 elements, in the same order as the
	/// table, and each element carries a Collider2D. Otherwise the matching case throws, either
	/// from an out-of-range index or from GetComponent returning null.
	/// </summary>
	public override void EnableCollider()
	{
		// With an empty dictionary the method does nothing, so extra calls after the last item
		// have no effect.
		if (hiddenObjectsDictionary.Count > 0) {
			// Whatever key the dictionary enumerates first is chosen here. Nothing changes the
			// dictionary before the Remove below, so the same key is the one removed.
			switch(hiddenObjectsDictionary.First().Key)
			{
				// Example: if the first key is "Rifle", element 0 is enabled. A key that matches
				// no case enables nothing, yet it is still removed below.
				case "Rifle":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Coat":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Lollipop":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Bottle of wine":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Chess pieces":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
				case "House of cards":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Feather":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Treasure chest":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
				case "World map":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Seahorse":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Shoes":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Gloves":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Ring":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Diamond symbol":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Table flag":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Spade symbol":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Eiffel tower":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Cherries":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Swan":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Four-leaf clover":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Playing card":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Egyptian cat":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Sheriff hat":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Hot dog":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Handbag":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Watch":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Synthesizer":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Rocket":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Butterfly":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
				case "White flowers":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Piggy bank":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Dice":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Heart":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Keys":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Disco ball":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Diamond":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Cocktail":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Glass of tea":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Cocktail umbrella":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Scarf":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Sunglasses":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
				case "Billiard ball":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// Removing the key after enabling makes the next call move on to the next entry. The
			// same item is enabled again only if its key is put back into the dictionary.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First().Key);
		}
	}
}
