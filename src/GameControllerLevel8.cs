/*
 * Drives one hidden-object round for this level. Awake finishes the base setup and may start an
 * asset check. After that, each EnableCollider call takes the first key of
 * hiddenObjectsDictionary, turns the name into an index into hiddenObjectsInThisGame, enables that
 * object's Collider2D and deletes the key, so the entries are worked through one per call. The
 * name-to-index table has 42 entries and must match the order of hiddenObjectsInThisGame. Names
 * shared with the level 7 and 9 controllers map to different indices here.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has the same structure as the level 7 and 9 controllers and differs only in its name table and
/// the number passed to CheckAsset.
/// </summary>
public class GameControllerLevel8 :GameControllerBaseClass
{
    /// <summary>
    /// Calls base.Awake before anything else, so the shared setup is complete before the asset
    /// check is considered.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The check runs only when the world2GameNumberInLevel entry for world2CurrentLevel is
        // exactly 1. A missing AssetsController object is tolerated by the null check. The
        // coroutine runs on this controller, so Unity halts it if this component is destroyed or
        // its GameObject is deactivated.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
    }
    /// <summary>
    /// Makes at most one hidden object clickable per call and advances through
    /// hiddenObjectsDictionary; once it is empty, a call does nothing.
    /// </summary>
    public override void EnableCollider()
    {
        // Skips the work on an empty dictionary, since LINQ First throws on an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is exact and case-sensitive, and a C# switch cannot repeat a label, so each
            // name maps to exactly one index. An unknown key enables nothing but is still removed
            // afterwards.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Baseball":
                    // Indices follow case order from 0 to 41. Each referenced object must carry a
                    // Collider2D, since GetComponent returns null if it has none.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security camera":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Roses":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Domino":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hand fan":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Egyptian dog":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Playing card":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                // Billiard ball is 7 here but 11 in the level 7 table, so the tables cannot be
                // swapped between levels.
                case "Billiard ball":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                // Example: a first key of "Keys" enables hiddenObjectsInThisGame[8] and removes
                // "Keys"; the next call reads whichever key comes first then.
                case "Keys":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Casino chips":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dollar sign":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine glasses":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cake":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Harp":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sun":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ant":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candlestick":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gold bars":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer ball":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swan":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lighter":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "A bag of gold":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laptop":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money briefcase":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French fries":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Number 7":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Green beetle":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice cream":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Perfume":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Drum":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tobacco pipe":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wallet":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Lipstick holds the top index, 41, so hiddenObjectsInThisGame must have at least
                // 42 entries for every name to resolve.
                case "Lipstick":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }
            // The removal runs after the switch whether or not a case matched, so each call uses
            // up one entry. It removes the key the switch just read, because nothing changes the
            // dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }




}
