/*
 * Controls one hidden-object round for this level. Awake completes the base setup and, on the
 * first game number, may start an asset check. Each EnableCollider call then reads the first key
 * of hiddenObjectsDictionary, finds that name's fixed index in hiddenObjectsInThisGame, enables
 * the object's Collider2D and removes the key, so repeated calls go through the entries one by
 * one. The 42-name table must stay in step with the order of hiddenObjectsInThisGame, and its
 * indices differ from those of the level 7 and 8 controllers for shared names.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Follows the same pattern as the level 7 and 8 controllers, with its own name table and the
/// number 10 passed to CheckAsset.
/// </summary>
public class GameControllerLevel9 :GameControllerBaseClass
{
    /// <summary>
    /// base.Awake comes first, so the base class is set up before the asset check is considered.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The check is started only when the world2GameNumberInLevel entry for world2CurrentLevel
        // equals 1, and only if an object tagged AssetsController is present. Because the
        // coroutine belongs to this controller, it stops if this component is destroyed or its
        // GameObject is deactivated.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
    }

    /// <summary>
    /// Enables one hidden object's collider per call and consumes one dictionary entry; with no
    /// entries left, the call has no effect.
    /// </summary>
    public override void EnableCollider()
    {
        // The count check protects both First() calls, because LINQ First throws
        // InvalidOperationException on an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Labels are compared exactly and case-sensitively. If a key matches no label, no
            // collider is enabled, but the key is still removed below, so that name is skipped for
            // good.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Soccer ball":
                    // Indices run from 0 to 41 in case order. Every referenced object needs a
                    // Collider2D, because GetComponent returns null when it is absent.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottled water":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magnetophon":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Extension cord":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Electroshock weapon":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Calculator":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of wine":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess piece":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mug":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lighter":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Remote control":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dater stamp":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Screwdriver":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tablet":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                // Example: a first key of "Keys" enables hiddenObjectsInThisGame[14] here, while
                // the same name uses 17 in level 7 and 8 in level 8.
                case "Keys":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "USB flash drive":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handcuffs":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Valve":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wrench":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Playing card":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Smoke detector":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Light bulb":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rifle":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gold bars":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                // Dice is 27 here and 7 in level 7, another reason each table must match its own
                // level's object list.
                case "Dice":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knife":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Electrical fuse box":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo camera":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm clock":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money briefcase":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf club":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball bat":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pinecone":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hammer":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Microphone":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swiss army knife":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Drill":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Horseshoe has the highest index, 41, so hiddenObjectsInThisGame needs at least
                // 42 entries for every name to resolve.
                case "Horseshoe":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }
            // The removal comes after the switch and runs whether or not a case matched, so the
            // next call moves on to a new first key. It removes the same key the switch used,
            // since nothing changes the dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }




}
