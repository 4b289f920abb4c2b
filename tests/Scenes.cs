using System;
using System.IO;
using UnityEngine;

// Loads level scenes for the tests through example/'s loader, each with a new folder of saved data.
public static class Scenes {

	public static string dataPath;

	public static LevelScene Load(int scene, int world, int level, int coins = 100, string language = "English") {
		dataPath = Path.Combine(Path.GetTempPath(), "level-scripts-tests", Guid.NewGuid().ToString("N"));
		Application.persistentDataPath = dataPath;			// Before GeneralSettings first reads PlayerPrefs.
		GeneralSettings.coins = coins;
		GeneralSettings.language = language;
		return LevelScene.Load(scene, dataPath, world, level);
	}

	// Runs frames until the condition holds, for at most a minute of game time.
	public static void WaitFor(this LevelScene scene, Func<bool> condition) {
		for (int i = 0; i < 3000 && !condition(); i++) {
			scene.Wait(LevelScene.FrameTime);
		}
	}

	public static string SavedPrefs() {
		return File.ReadAllText(Path.Combine(dataPath, "PlayerPrefs.txt"));
	}
}
