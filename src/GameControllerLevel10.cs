/*
 * Each call turns on the 2D collider of one hidden object and consumes the name that chose it. The
 * name is the first key left in hiddenObjectsDictionary. A fixed name-to-slot table for this level
 * maps that key to a position in the hiddenObjectsInThisGame array. Both members are inherited, so
 * calling EnableCollider repeatedly works through the dictionary until it is empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;

public class GameControllerLevel10 : GameControllerBaseClass {

    /// <summary>
    /// Static, so one map is held for this class and shared by all its instances, separate from the
    /// same-named fields in the other level classes.
    /// </summary>
    private static Dictionary<string, int> rewardScore;

    /// <summary>
    /// Enables at most one collider per call and then drops the head entry, so the next call moves
    /// on. For example, if the first key is "Key", slot 9 gets its collider enabled, "Key" is
    /// removed and Count falls by one.
    /// </summary>
    public override void EnableCollider()
    {
        // First() throws InvalidOperationException on an empty sequence, so with no names left the
        // call does nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {

            // The next name comes from the dictionary's enumeration order. String matching is
            // exact and case-sensitive.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Indexes are positions in hiddenObjectsInThisGame, so that array must hold this
                // level's objects in this exact order, slots 0 through 41. An index past its end
                // throws IndexOutOfRangeException.
                case "Scissors": hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true; break;
                case "Cocktail": hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true; break;
                case "Light bulb": hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true; break;
                case "Money briefcase": hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true; break;
                case "Billiard ball": hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true; break;
                case "Pearl necklace": hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true; break;
                case "Lipstick": hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true; break;
                case "Ring": hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true; break;
                case "Playing card": hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true; break;
                case "Key": hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true; break;
                case "Mask": hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true; break;
                case "Books": hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true; break;
                case "Top hat": hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true; break;
                case "Glasses": hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true; break;
                case "Clock": hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true; break;
                case "Flute": hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true; break;
                case "Security camera": hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true; break;
                case "Smoke detector": hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true; break;
                case "Paper boat": hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true; break;
                case "Trophy": hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true; break;
                case "License plate": hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true; break;
                case "Piggy bank": hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true; break;
                case "Egyptian cat": hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true; break;
                case "Barometer": hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true; break;
                case "Anvil": hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true; break;
                case "Speaker": hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true; break;
                case "Bowling ball": hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true; break;
                // This label contains an accented é, so the key must use the same character to
                // match.
                case "Fabergé egg": hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true; break;
                case "Diamond": hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true; break;
                case "Knife": hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true; break;
                case "Oscar statuette": hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true; break;
                case "Champagne": hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true; break;
                case "Tutankhamun": hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true; break;
                case "Rose": hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true; break;
                case "Vintage camera": hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true; break;
                case "Bell": hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true; break;
                case "Wrench": hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true; break;
                case "Binoculars": hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true; break;
                case "Wings": hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true; break;
                case "Sun": hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true; break;
                case "Telephone": hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true; break;
                // A name with no label here enables nothing but is still removed below.
                case "Vase": hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true; break;
            }
            // Runs for matched and unmatched names alike. Calling First() again yields the same
            // key, because nothing changed the dictionary since the switch read it.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
