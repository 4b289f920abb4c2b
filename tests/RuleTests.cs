/*
 * Checks single rules behind the jobs through the same loader: the timer's direction for a world
 * and level, the order in which names enable objects, the combo cap, the two-second window for
 * wrong taps, the emptied list and a stored download.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on.
public class RuleTests {

	// +1 when the timer counts up over the next second, -1 when it counts down.
	private static int TimerDirection(LevelScene scene) {
		// Takes the sign of the change over one second: "00:30" then "00:29" gives -1. A timer
		// that did not move gives 0, which fails every case.
		int before = Seconds(scene.controller.timeText.text);
		scene.Wait(1f);
		return Math.Sign(Seconds(scene.controller.timeText.text) - before);
	}

	private static int Seconds(string time) {
		// Empty text counts as 0, and "01:05" gives 65.
		return time.Length == 0 ? 0 : int.Parse(time.Substring(0, 2)) * 60 + int.Parse(time.Substring(3));
	}

	// The same rule in StartGame, after a pause (WaitForPauseMenuToClose) and after the video menu (VideoForCoinsNo).
	[Theory]
	[InlineData(0, 0, 1)]
	[InlineData(0, 3, 1)]
	[InlineData(0, 2, -1)]
	[InlineData(1, 2, 1)]
	[InlineData(1, 3, -1)]
	public void TimerCountsUpOrDownByWorldAndLevelParity(int world, int level, int direction) {
		// With no coins, the hint below opens the video offer instead of paying.
		LevelScene scene = Scenes.Load(1, world, level, coins: 0);
		scene.Wait(1.3f);
		Assert.Equal(direction, TimerDirection(scene));

		scene.Escape();
		scene.Wait(1.1f);
		scene.Escape();
		scene.Wait(0.1f);
		Assert.Equal(direction, TimerDirection(scene));

		scene.Press("hint");
		scene.Wait(1.1f);
		scene.Press("videono");
		Assert.Equal(direction, TimerDirection(scene));
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	[InlineData(10)]
	public void EveryNameOfTheLevelsFileEnablesTheObjectOfItsSlot(int level) {
		LevelScene scene = Scenes.Load(level, 0, 1);
		GameControllerBaseClass controller = scene.controller;
		GameObject[] objects = controller.hiddenObjectsInThisGame;
		// The level file holds one name a line, and its count must match the objects. Each
		// EnableCollider takes one name and turns on the next object in order: with three names,
		// objects {0}, then {0,1}, then {0,1,2} are on, and the dictionary ends empty.
		string[] names = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Level" + level + ".txt"));
		Assert.Equal(names.Length, objects.Length);

		controller.hiddenObjectsDictionary = names.ToDictionary(n => n, n => n);
		foreach (GameObject o in objects) {
			o.GetComponent<Collider2D>().enabled = false;
		}
		for (int slot = 0; slot < names.Length; slot++) {
			controller.EnableCollider();
			Assert.Equal(Enumerable.Range(0, slot + 1), Enumerable.Range(0, objects.Length).Where(i => objects[i].GetComponent<Collider2D>().enabled));
		}
		Assert.Empty(controller.hiddenObjectsDictionary);
	}

	[Fact]
	public void ComboClimbsFromTwoToSixTimesAndStays() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		List<int> gains = new List<int>();
		for (int i = 0; i < 7; i++) {
			int before = scene.controller.pointsSum;
			scene.Find(scene.controller.items.item1text.text);
			gains.Add(scene.controller.pointsSum - before);
		}
		// Seven finds in a row raise the multiplier by one each up to six, so the seventh still
		// gives 600.
		Assert.Equal(new[] { 100, 200, 300, 400, 500, 600, 600 }, gains);
		Assert.True(scene.controller.combos.combo6x);
	}

	[Fact]
	public void WrongTapsMoreThanTwoSecondsApartDoNotPause() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		scene.Wait(1.3f);
		for (int i = 0; i < 4; i++) {
			scene.Tap(5f, 5f);
		}
		// A gap of 2.1 seconds before the fifth miss keeps the penalty off, unlike five misses in
		// a row.
		scene.Wait(2.1f);
		scene.Tap(5f, 5f);
		scene.Wait(LevelScene.FrameTime);
		Assert.False(scene.controller.menus.penaltyPauseMenu.activeSelf);
		Assert.True(Variables.startGame);
	}

	[Fact]
	public void OnceEveryListedObjectIsFoundTheSlotsEmptyAndPauseIsRefused() {
		LevelScene scene = Scenes.Load(1, 0, 1);
		Items items = scene.controller.items;
		scene.Wait(1.3f);
		// Each round finds the first slot that is not empty, until all three slots are empty.
		// After that, pause is refused and play goes on.
		while (items.item1text.text.Length + items.item2text.text.Length + items.item3text.text.Length > 0) {
			scene.Find(new[] { items.item1text.text, items.item2text.text, items.item3text.text }.First(t => t.Length > 0));
		}
		Assert.True(items.item3AnimHolder.GetComponent<Animation>().IsPlaying("ItemsDisapearAnimation"));

		Assert.Null(scene.Press("pause"));
		Assert.False(scene.controller.menus.pauseMenu.activeSelf);
		Assert.True(Variables.startGame);
	}

	[Fact]
	public void AFileAlreadyInLocalStorageIsNotFetchedAgain() {
		GeneralSettings.world2GameNumberInLevel[0] = 1;
		Scenes.Load(1, 1, 0);
		string stored = Path.Combine(Scenes.dataPath, "scene6.unity3d");
		File.WriteAllText(stored, "kept");
		// LevelScene.Load is called directly so that it reuses the folder of the first load, since
		// Scenes.Load would make a new, empty one.
		LevelScene scene = LevelScene.Load(5, Scenes.dataPath, 1, 0);
		scene.Wait(LevelScene.FrameTime);
		Assert.Equal("kept", File.ReadAllText(stored));
	}
}
