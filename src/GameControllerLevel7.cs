/*
 * Runs one hidden-object round: after the shared base setup in Awake it may start an asset check,
 * and EnableCollider then makes the objects clickable one at a time. Each EnableCollider call
 * reads the first key of hiddenObjectsDictionary, maps that name to a fixed index into
 * hiddenObjectsInThisGame, switches on that object's Collider2D and then drops the key, so the
 * next call moves on to the next entry. Both collections come from GameControllerBaseClass, and
 * the indices in the switch must match the order of hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has the same shape as the level 8 and 9 controllers; only the name-to-index table and the number
/// passed to CheckAsset differ.
/// </summary>
public class GameControllerLevel7 :GameControllerBaseClass
{
    /// <summary>
    /// base.Awake runs first, so the base class setup is finished before any asset check is
    /// started.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The check starts only when the entry of world2GameNumberInLevel for world2CurrentLevel
        // equals 1; any other value skips it. Because the tag lookup is null-checked, a scene with
        // no object tagged AssetsController runs without the check. The coroutine is started on
        // this controller, so Unity stops it if this component is destroyed or its GameObject is
        // deactivated.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
    }

    /// <summary>
    /// Unlocks at most one hidden object per call, in the order the dictionary's entries are
    /// enumerated; once the dictionary is empty, further calls do nothing.
    /// </summary>
    public override void EnableCollider()
    {
        // The guard keeps both First() calls off an empty sequence, where LINQ First throws
        // InvalidOperationException.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The string switch matches exactly and case-sensitively. A key that matches no label
            // enables nothing, yet it is still removed below. Example: if the first key is "Dice",
            // index 7 is enabled and "Dice" is then removed.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Basketball match":
                    // Indices run from 0 to 37 in case order. Each object used here needs a
                    // Collider2D, because GetComponent returns null when none is attached.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Yacht":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse racing":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Auto racing":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money briefcase":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cocktail":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess pieces":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Popcorn":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Billiard ball":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piggy bank":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cowboy hat":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swan":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "House of cards":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gun":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ring":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Table flag":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball bat":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coat":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laurel wreath":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money bag":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gloves":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watch":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of wine":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Number 7":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gold bars":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knife":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clef":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Record":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tobacco pipe":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magnifying glass":
                    // Magnifying glass uses the highest index, 37, so hiddenObjectsInThisGame
                    // needs at least 38 entries for every name to resolve.
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The removal runs whether or not a case matched, so each call uses up exactly one
            // entry. It removes the same key the switch read, because nothing changes the
            // dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
