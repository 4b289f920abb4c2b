using UnityEngine;

// Settings and progress shared by all scenes. The saved ones start from PlayerPrefs, under the keys
// the scripts save them with.
public class GeneralSettings {

	public static int currentWorld;										// 0 is level 1, 1 is level 2.
	public static int currentLevel = PlayerPrefs.GetInt("level");
	public static int world2CurrentLevel = PlayerPrefs.GetInt("world2Level");

	public static int pointsSum;										// Points passed on to the game over scene.
	public static int world2PointsSum;

	public static int coins = PlayerPrefs.GetInt("coins", 100);
	public static int coinsForHint = 20;								// Price of one hint.

	// Number of the game being played in each level of world 2; 1 is the level's first game.
	public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

	public static string language = PlayerPrefs.GetString("language", "English");
}
