/*
 * Each call enables the collider of one hidden object for this level and removes the dictionary
 * entry that named it. The first remaining key of the inherited hiddenObjectsDictionary is looked
 * up in a table of forty names. The table gives a slot in the inherited hiddenObjectsInThisGame
 * array. Once the dictionary is empty, further calls change nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;

public class GameControllerLevel2 : GameControllerBaseClass {

    /// <summary>
    /// Static, so there is one map per class rather than per instance.
    /// </summary>
    private static Dictionary<string, int> rewardScore;

    /// <summary>
    /// Handles one name per call. For example, if "Cocktail" heads the dictionary, slot 35 is
    /// enabled here, whereas the same name maps to slot 1 in GameControllerLevel10. Each level's
    /// array order must therefore match its own table.
    /// </summary>
    public override void EnableCollider()
    {
        // Without this check, First() would throw on an empty dictionary.
        if (hiddenObjectsDictionary.Count > 0)
        {

            // The name that comes up depends on the dictionary's enumeration order. The comparison
            // is ordinal, so "OPEN sign" matches only in that exact casing.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots run from 0 to 39. The array needs at least forty entries for the later
                // labels to be safe, and each referenced object is expected to have a Collider2D.
                case "Spur": hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true; break;
                case "Pineapple": hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true; break;
                case "Baseball bat": hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true; break;
                case "OPEN sign": hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true; break;
                case "Ribbon": hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true; break;
                case "Laptop": hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true; break;
                case "Money briefcase": hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true; break;
                case "Gramophone": hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true; break;
                case "Security camera": hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true; break;
                case "Animal skull": hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true; break;
                case "Wine glasses": hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true; break;
                case "Top hat": hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true; break;
                case "Hot dog": hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true; break;
                case "Casino chips": hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true; break;
                case "Alarm clock": hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true; break;
                case "Women's shoes": hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true; break;
                case "Laurel wreath": hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true; break;
                case "Money bag": hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true; break;
                case "Belt": hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true; break;
                case "Book": hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true; break;
                case "Popcorn": hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true; break;
                case "Rifle": hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true; break;
                case "Headphones": hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true; break;
                case "Dartboard": hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true; break;
                case "House of cards": hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true; break;
                case "Keys": hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true; break;
                case "Sunglasses": hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true; break;
                case "Angel": hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true; break;
                case "Pitcher": hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true; break;
                case "Seashell": hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true; break;
                case "Perfume": hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true; break;
                case "Watch": hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true; break;
                case "Gold bars": hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true; break;
                case "Horseshoe": hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true; break;
                case "Donut": hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true; break;
                case "Cocktail": hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true; break;
                case "Candlestick": hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true; break;
                case "Number 7": hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true; break;
                case "Disco ball": hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true; break;
                // Any name not listed above leaves every collider unchanged.
                case "Domino": hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true; break;
            }
            // Removal happens whether or not a label matched, so an unknown name is consumed
            // without effect. The key is read again with First(), which still returns the same
            // entry because the dictionary was not modified in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
