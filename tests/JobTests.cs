/*
 * Runs the level scripts through whole jobs: each test loads a scene with Scenes.Load, moves
 * engine time on with Wait or WaitFor, gives input with Tap, Find, Press, Escape or Wheel, then
 * checks the controller, menus, sounds and saved prefs. The tests share static state such as
 * Variables, GeneralSettings and the engine loop's lists, so the attribute below runs them one at
 * a time.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job, through example/'s scene and the player loop.
public class JobTests {

	/// <summary>
	/// activeSelf ignores the parent, so a pooled child counts even while the pool itself is
	/// inactive.
	/// </summary>
	private static int ActiveCount(GameObject pool) {
		return Enumerable.Range(0, pool.transform.childCount).Count(i => pool.transform.GetChild(i).gameObject.activeSelf);
	}

	/// <summary>
	/// Single throws on no match or on several, so a renamed or duplicated source fails the test.
	/// </summary>
	private static AudioSource Sound(LevelScene scene, string name) {
		return scene.sounds.Single(s => s.name == name);
	}

	/// <summary>
	/// The level is saved at load, and the intro keeps gameplay hidden and startGame false until
	/// between 1.2 and 1.3 seconds of engine time.
	/// </summary>
	[Fact]
	public void LevelStartSavesProgressAndStartsThePlayAfterTheIntro() {
		LevelScene scene = Scenes.Load(3, 0, 7);
		Assert.Contains("level=7", Scenes.SavedPrefs());
		Assert.Equal(0, scene.controller.pointsSum);
		Assert.True(Sound(scene, "BackgroundMusic").isPlaying);
		Assert.True(scene.controller.hints.btnHint.interactable);
		scene.Wait(1.2f);
		Assert.False(scene.controller.menus.gamePlayMenu.activeSelf);
		Assert.False(Variables.startGame);

		scene.Wait(0.1f);
		Assert.True(scene.controller.menus.gamePlayMenu.activeSelf);
		Assert.True(Variables.startGame);
	}

	/// <summary>
	/// World 0, level 2 counts down from 00:30. WaitFor gives up after 3000 frames, so a text that
	/// never appears shows only as the next assert failing.
	/// </summary>
	[Fact]
	public void CountdownPlaysClockFreezesAndEndSound() {
		LevelScene scene = Scenes.Load(2, 0, 2);
		scene.Wait(1.3f);
		Assert.Equal("00:30", scene.controller.timeText.text);

		scene.WaitFor(() => scene.controller.timeText.text == "00:09");
		Assert.True(scene.freezScreen10Seconds.isPlaying);
		Assert.False(scene.freezScreen5Seconds.isPlaying);

		scene.WaitFor(() => scene.controller.timeText.text == "00:05");
		Assert.False(Sound(scene, "Clock").isPlaying);
		scene.WaitFor(() => scene.controller.timeText.text == "00:04");
		Assert.True(Sound(scene, "Clock").isPlaying);
		Assert.True(scene.freezScreen5Seconds.isPlaying);

		scene.WaitFor(() => Sound(scene, "ClockEnd").isPlaying);
		Assert.Equal("00:00", scene.controller.timeText.text);
		Assert.False(Sound(scene, "Clock").isPlaying);
	}

	/// <summary>
	/// Finding Pretzel in slot 2 disables object 1, fills the slot with the next name, Balloons,
	/// and enables object 3: objects follow the order of the names.
	/// </summary>
	[Fact]
	public void FoundItemsSlotTakesTheNextNameAndMakesItsObjectTappable() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		Items items = scene.controller.items;
		GameObject[] objects = scene.controller.hiddenObjectsInThisGame;
		Assert.Equal(new[] { "Record", "Pretzel", "Backpack" }, new[] { items.item1text.text, items.item2text.text, items.item3text.text });
		Assert.Equal(new[] { 0, 1, 2 }, Enumerable.Range(0, objects.Length).Where(i => objects[i].GetComponent<Collider2D>().enabled));

		scene.Wait(1.3f);
		scene.Find("Pretzel");
		Assert.Equal("Balloons", items.item2text.text);
		Assert.True(items.item2AnimHolder.GetComponent<Animation>().IsPlaying("ItemsAnimation"));
		Assert.Equal(new[] { 0, 2, 3 }, Enumerable.Range(0, objects.Length).Where(i => objects[i].GetComponent<Collider2D>().enabled));
	}

	/// <summary>
	/// Record gives 100 and sets 2x, and Pretzel then gives 200, for a total of 300. After 3.05
	/// seconds the combo is gone, so Backpack gives only 100, for a total of 400.
	/// </summary>
	[Fact]
	public void FindingScoresWithTheComboWhichRunsOutAfterThreeSeconds() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		scene.Find("Record");
		Assert.Equal(100, scene.controller.pointsSum);
		Assert.Equal(100, GeneralSettings.pointsSum);
		Assert.False(scene.controller.hiddenObjectsInThisGame[0].activeSelf);
		Assert.True(scene.controller.combos.combo2x);

		scene.Find("Pretzel");
		Assert.Equal(300, scene.controller.pointsSum);
		Assert.True(scene.controller.combos.combo3x);

		scene.Wait(3.05f);
		Assert.Equal(0f, scene.controller.combos.comboFull.fillAmount);
		Assert.False(scene.controller.combos.combo3x);
		scene.Find("Backpack");
		Assert.Equal(400, scene.controller.pointsSum);
	}

	/// <summary>
	/// Point (5, 5) is tapped as a miss, which also drops the 2x combo from Record. Five misses in
	/// a row open the penalty menu, not the pause menu, and it closes by 5.1 seconds.
	/// </summary>
	[Fact]
	public void FiveWrongTapsOpenThePenaltyWhoseCountdownResumes() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		scene.Find("Record");
		scene.Tap(5f, 5f);
		Assert.Equal(1, ActiveCount(scene.wrongAnswerPool));
		Assert.True(Sound(scene, "Wrong").isPlaying);
		Assert.False(scene.controller.combos.combo2x);

		for (int i = 0; i < 4; i++) {
			scene.Tap(5f, 5f);
		}
		scene.Wait(LevelScene.FrameTime);
		Assert.True(scene.controller.menus.penaltyPauseMenu.activeSelf);
		Assert.False(scene.controller.menus.pauseMenu.activeSelf);
		Assert.False(Variables.startGame);

		scene.Wait(5.1f);
		Assert.False(scene.controller.menus.penaltyPauseMenu.activeSelf);
		Assert.True(scene.controller.menus.gamePlayMenu.activeSelf);
		Assert.True(Variables.startGame);
	}

	/// <summary>
	/// With Record found, object 1 is the first still to find. The hint costs 20 coins (100 to 80)
	/// and puts the marker on object 1.
	/// </summary>
	[Fact]
	public void HintPaysMarksTheFirstObjectToFindAndZoomsOutFirst() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		scene.Find("Record");
		Assert.Null(scene.Press("hint"));
		Assert.Equal(80, GeneralSettings.coins);
		Assert.Contains("coins=80", Scenes.SavedPrefs());
		GameObject marker = scene.hintPool.transform.GetChild(0).gameObject;
		Assert.True(marker.activeSelf);
		Assert.Equal(scene.controller.hiddenObjectsInThisGame[1].transform.position, marker.transform.position);
		Assert.False(scene.controller.hints.btnHint.interactable);

		scene.Wait(1.5f);
		Assert.False(marker.activeSelf);
		Assert.True(scene.controller.hints.btnHint.interactable);

		scene.Wheel();
		Assert.True(Variables.isZoomedIn);
		// While zoomed in, a hint first zooms out to size 5 and shows the marker only after that.
		scene.Press("hint");
		Assert.False(marker.activeSelf);
		scene.Wait(0.6f);
		Assert.False(Variables.isZoomedIn);
		Assert.Equal(5f, Camera.main.orthographicSize);
		Assert.True(marker.activeSelf);

		scene.Wait(1.5f + 10.1f);
		Assert.True(scene.controller.hints.buttonHintAnimHolder.GetComponent<Animation>().isPlaying);
		Assert.True(Sound(scene, "HintInactivity").isPlaying);
	}

	/// <summary>
	/// Ten coins are below a hint's 20, so the hint opens the video offer. Both answers resume
	/// play, and accepting adds no coins here.
	/// </summary>
	[Fact]
	public void HintWithoutCoinsOffersAVideoAndBothAnswersResume() {
		LevelScene scene = Scenes.Load(1, 0, 1, coins: 10);
		scene.Wait(1.3f);
		scene.Press("hint");
		Assert.True(scene.controller.menus.videoForCoinsMenu.activeSelf);
		Assert.False(Variables.startGame);
		scene.Wait(1.1f);
		Assert.False(scene.controller.game.activeSelf);

		scene.Press("videono");
		Assert.True(scene.controller.game.activeSelf);
		Assert.True(Variables.startGame);
		string time = scene.controller.timeText.text;
		scene.Wait(1.1f);
		Assert.NotEqual(time, scene.controller.timeText.text);

		scene.Press("hint");
		scene.Wait(1.1f);
		scene.Press("videoyes");
		Assert.True(scene.controller.menus.gamePlayMenu.activeSelf);
		Assert.True(Variables.startGame);
		Assert.Equal(10, GeneralSettings.coins);

		// Answered within a second, the timer still counts once a second.
		scene.Wait(0.5f);
		scene.Press("hint");
		scene.Press("videono");
		// Substring(3) takes the seconds of "mm:ss". Counting up, 2.5 seconds of a single timer
		// add exactly 2.
		int seconds = int.Parse(scene.controller.timeText.text.Substring(3));
		scene.Wait(2.5f);
		Assert.Equal(seconds + 2, int.Parse(scene.controller.timeText.text.Substring(3)));
	}

	[Fact]
	public void EscapePausesHidesTheLevelAndResumesTheTimerWhereItStood() {
		LevelScene scene = Scenes.Load(2, 0, 2);
		scene.Wait(3f);
		scene.Escape();
		Assert.True(scene.controller.menus.pauseMenu.activeSelf);
		Assert.True(Sound(scene, "BackgroundMenuMusic").isPlaying);
		scene.Wait(1.1f);
		Assert.False(scene.controller.game.activeSelf);
		int stood = scene.controller.TimeInt;
		scene.Wait(2f);
		Assert.Equal(stood, scene.controller.TimeInt);

		scene.Escape();
		Assert.True(scene.controller.game.activeSelf);
		Assert.False(scene.controller.menus.pauseMenu.activeSelf);
		scene.Wait(1.05f);
		Assert.True(Variables.startGame);
		Assert.Equal(stood - 1, scene.controller.TimeInt);

		// Escape three frames running: pause, resume within a second, and resume again before the
		// menus are seen closed. One timer still counts.
		scene.Escape();
		scene.Escape();
		scene.Escape();
		// From stood - 1, 2.5 seconds of a single timer give two more ticks, so the time reaches
		// stood - 3.
		scene.Wait(2.5f);
		Assert.Equal(stood - 3, scene.controller.TimeInt);
	}

	[Fact]
	public void ThaiGivesEveryTextTheThaiFontAndBestFit() {
		LevelScene scene = Scenes.Load(1, 0, 1, language: "Thai");
		Text[] texts = Object.FindObjectsOfType<Text>(true);
		Assert.All(texts, t => Assert.Same(scene.thaiFont, t.font));
		scene.Wait(1.3f);
		Assert.All(texts, t => Assert.True(t.resizeTextForBestFit));

		// The English reload checks every Text in the engine's list, so it passes only if no text
		// of the Thai scene remains there.
		scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		Assert.All(Object.FindObjectsOfType<Text>(true), t => Assert.True(t.font == null && !t.resizeTextForBestFit));
	}

	/// <summary>
	/// Each Load gets a new data folder, so the second check can't see the first file. The static
	/// is set back to 1 before the assert, so a failure doesn't leave 2 for later tests.
	/// </summary>
	[Fact]
	public void FirstGameOfLevelFiveFetchesTheNextScene() {
		GeneralSettings.world2GameNumberInLevel[0] = 1;
		Scenes.Load(5, 1, 0).Wait(LevelScene.FrameTime);
		Assert.True(File.Exists(Path.Combine(Scenes.dataPath, "scene6.unity3d")));

		GeneralSettings.world2GameNumberInLevel[0] = 2;
		Scenes.Load(5, 1, 0).Wait(LevelScene.FrameTime);
		GeneralSettings.world2GameNumberInLevel[0] = 1;
		Assert.False(File.Exists(Path.Combine(Scenes.dataPath, "scene6.unity3d")));
	}
}
