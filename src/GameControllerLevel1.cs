/*
 * Unlocks the next hidden object to find in this level's scene. The base class calls
 * EnableCollider from SetAndRemoveText right after a found item's label slot has been refilled
 * with the first dictionary entry's value, or cleared when none is left. This override takes that
 * same first entry, enables the Collider2D of the matching scene object so clicks can hit it, and
 * then removes the entry. Each call therefore uses up one entry, so the labels on screen and the
 * clickable objects move forward together.
 */
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Facebook.MiniJSON;

/// <summary>
/// Keeps all timing, scoring, hint and pause behaviour of the base class and supplies only the
/// mapping from item keys to this scene's objects.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass 
{
    public override void EnableCollider() 
    {
    // On an empty dictionary nothing happens, so once the last item has been handed out no further
    // collider is enabled.
    if (hiddenObjectsDictionary.Count > 0)
        {
        // The mapping uses array position only. For example, "Pretzel" enables
        // hiddenObjectsInThisGame[1] and "Megaphone" enables index 37, so the array must hold
        // these 38 objects in exactly this order. Reordering it would make a different object
        // clickable than the one whose name is shown, and an array shorter than the highest index
        // used throws when that key comes up. Enabling a collider also makes CheckForActiveHO in
        // the base class return true, which is what allows pausing.
        switch (hiddenObjectsDictionary.First().Key)
            {
            case "Record":
                hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                break;
            case "Pretzel":
                hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                break;
            case "Backpack":
                hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                break;
            case "Balloons":
                hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                break;
            case "Number 13":
                hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                break;
            case "Peacock":
                hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                break;
            case "Candlestick":
                hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                break;
            case "Popcorn":
                hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                break;
            case "Mango":
                hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                break;
            case "Dice":
                hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                break;
            case "Crown":
                hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                break;
            case "Horse":
                hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                break;
            case "Mask":
                hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                break;
            case "Moon":
                hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                break;
            case "Panther":
                hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                break;
            case "Laurel wreath":
                hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                break;
            case "Wooden duck":
                hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                break;
            case "Money bags":
                hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                break;
            case "Women's shoes":
                hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                break;
            case "Champagne":
                hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                break;
            case "Photo camera":
                hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                break;
            case "Skateboard":
                hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                break;
            case "Trumpet":
                hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                break;
            case "Book":
                hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                break;
            case "Security camera":
                hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                break;
            case "Cherries":
                hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                break;
            case "Angel":
                hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                break;
            case "Rubik's cube":
                hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                break;
            case "Guitar":
                hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                break;
            case "Daisy":
                hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                break;
            case "Seashell":
                hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                break;
            case "Tobacco pipe":
                hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                break;
            case "Hat":
                hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                break;
            case "Seahorse":
                hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                break;
            case "Suitcase":
                hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                break;
            case "Money":
                hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                break;
            case "Books":
                hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                break;
            case "Megaphone":
                hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                // A key that matches no case enables nothing, but it is still removed below, so
                // that item becomes impossible to find.
                break;
                }
        // First() names the same entry that was used above, since nothing changed the dictionary
        // in between. Removing it lets the next call's First() yield the next item; without this,
        // every find would show and enable the same entry again.
        hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }   
    }

}
