/*
 * Each call enables the 2D collider of one hidden object and then deletes the name that selected
 * it. The name is the first key still in the inherited hiddenObjectsDictionary. It is matched
 * against this level's table of forty-one names, each bound to a slot in the inherited
 * hiddenObjectsInThisGame array. Once every name has been consumed, the method stops doing
 * anything.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using System.Collections.Generic;

public class GameControllerLevel3 : GameControllerBaseClass {

    /// <summary>
    /// Being static, this map belongs to the class and is shared by every instance of it.
    /// </summary>
    private static Dictionary<string, int> rewardScore;

    /// <summary>
    /// Enables one collider per call at most. For example, with "A bag of gold" first, the last
    /// slot, 40, is enabled and that key removed. With "Number 90" first, slot 26 is enabled.
    /// </summary>
    public override void EnableCollider()
    {
        // Keeps First() from throwing InvalidOperationException when no names remain.
        if (hiddenObjectsDictionary.Count > 0)
        {

            // The key chosen follows the dictionary's enumeration order. Case matters, so "Toy
            // Cowboy" needs the capital C to match.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // The array must list this level's objects in table order, slots 0 to 40. A
                // shorter array throws IndexOutOfRangeException for the higher slots.
                case "Clay jar": hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true; break;
                case "Money briefcase": hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true; break;
                case "Microphone": hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true; break;
                case "Roses": hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true; break;
                case "Trophy": hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true; break;
                case "Globe": hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true; break;
                case "Shirt": hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true; break;
                case "Violin": hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true; break;
                case "Bowling pin": hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true; break;
                case "Eiffel tower": hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true; break;
                case "Bird cage": hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true; break;
                case "Wind chime": hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true; break;
                case "Bottles of wine": hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true; break;
                case "Sailing ship": hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true; break;
                case "Cake": hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true; break;
                case "Top hat": hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true; break;
                case "Flamingo": hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true; break;
                case "Glass of soda": hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true; break;
                case "Tricycle": hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true; break;
                case "Cash register": hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true; break;
                case "Photo camera": hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true; break;
                case "Dollar sign": hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true; break;
                case "Clef": hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true; break;
                case "Door knocker": hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true; break;
                case "House of cards": hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true; break;
                case "Leaf": hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true; break;
                case "Number 90": hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true; break;
                case "Jukebox": hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true; break;
                case "Handcuffs": hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true; break;
                case "Billiard ball": hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true; break;
                case "Toy train": hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true; break;
                case "Shorts": hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true; break;
                case "Butterfly": hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true; break;
                case "Pineapple": hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true; break;
                case "Women's shoes": hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true; break;
                case "Snail": hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true; break;
                case "Toy Cowboy": hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true; break;
                case "Lipstick": hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true; break;
                case "Sunglasses": hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true; break;
                case "Gold bars": hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true; break;
                // An unrecognised name falls out of the switch without enabling anything.
                case "A bag of gold": hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true; break;
            }
            // Executes for every name, matched or not, so each call shrinks the dictionary by one.
            // First() returns the same key as above because the dictionary has not changed since.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
