/*
 * Builds a playable level in code: camera, sound and font managers, marker pools, the menu canvas,
 * a grid of hidden objects and the level's own controller, then runs one frame. Each later action
 * (Wait, Tap, Find, Escape, Wheel, Press) hands one input to EngineLoop and then advances whole
 * frames of FrameTime, so game state changes only inside those frames. Describe reads the
 * controller, pools, sound sources and effects that Load kept in the public fields and prints them
 * as three lines. Load calls EngineLoop.Forget and clears the static game flags before building
 * anything, so one process can load scenes one after another.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The engine's part for one level scene: builds the scene as its scene file would, runs the player
// loop, passes on the player's taps, keys and button clicks, and shows the screen as text.
public class LevelScene {

	/// <summary>
	/// Length in seconds of every frame run here; Wait(1) runs Math.Round(1 / 0.02) = 50 frames.
	/// </summary>
	public const float FrameTime = 0.02f;

	/// <summary>
	/// Filled by Load and read by the later actions: controller drives Find, Press and Describe,
	/// and most of the other fields are kept so Describe can report them.
	/// </summary>
	public GameControllerBaseClass controller;
	public ParticleSystem freezScreen10Seconds;
	public ParticleSystem freezScreen5Seconds;
	public Text penaltyCountdownText;
	public AudioSource[] sounds;
	public GameObject wrongAnswerPool;
	public GameObject hintPool;
	public Font thaiFont;

	// Loads scene 1-10 with its saved data in dataPath; world and level, when given, are set as
	// the level menu sets them. The first frame has run when it returns.
	public static LevelScene Load(int sceneNumber, string dataPath, int? world = null, int? level = null) {
		EngineLoop.Forget();
		// AssetsController builds its file paths from persistentDataPath, so it is set before any
		// script is added.
		Application.persistentDataPath = dataPath;
		Variables.startGame = Variables.pauseOn = Variables.isZoomedIn = false;		// As a new run starts.
		if (world != null) {
			GeneralSettings.currentWorld = world.Value;
			// World 0 takes currentLevel and any other world takes world2CurrentLevel; level must
			// be given whenever world is, or level.Value throws InvalidOperationException.
			if (world == 0) {
				GeneralSettings.currentLevel = level.Value;
			} else {
				GeneralSettings.world2CurrentLevel = level.Value;
			}
		}

		LevelScene scene = new LevelScene();
		// One hidden-object name per line of Resources/LevelN.txt next to the program, blank lines
		// dropped; the order of the names decides each object's grid cell.
		string[] names = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Level" + sceneNumber + ".txt"))
			.Where(n => n.Length > 0).ToArray();

		GameObject cameraObject = Make("Main Camera", null);
		// The tag is what lets Camera.main, used by Find and Describe, find this camera.
		cameraObject.tag = "MainCamera";
		cameraObject.transform.position = new Vector3(0f, 0f, -10f);
		cameraObject.AddComponent<Camera>();
		CameraZoom cameraZoom = cameraObject.AddComponent<CameraZoom>();

		// The managers and pools come before the level, so that their Awake runs first.
		GameObject soundObject = Make("SoundManager", null);
		SoundManager soundManager = soundObject.AddComponent<SoundManager>();
		soundManager.backgroundMusic = Make("BackgroundMusic", soundObject).AddComponent<AudioSource>();
		soundManager.backgroundMenuMusic = Make("BackgroundMenuMusic", soundObject).AddComponent<AudioSource>();
		soundManager.backgroundMusic.loop = soundManager.backgroundMenuMusic.loop = true;
		soundManager.clock = Make("Clock", soundObject).AddComponent<AudioSource>();
		soundManager.clockEnd = Make("ClockEnd", soundObject).AddComponent<AudioSource>();
		soundManager.hintInactivity = Make("HintInactivity", soundObject).AddComponent<AudioSource>();
		soundManager.wrong = Make("Wrong", soundObject).AddComponent<AudioSource>();
		soundManager.click = Make("Click", soundObject).AddComponent<AudioSource>();
		// Describe lists the playing sources in this order, by object name.
		scene.sounds = new[] { soundManager.backgroundMusic, soundManager.backgroundMenuMusic, soundManager.clock,
			soundManager.clockEnd, soundManager.hintInactivity, soundManager.wrong, soundManager.click };

		FontManager fontManager = Make("FontManager", null).AddComponent<FontManager>();
		fontManager.thaiFont = scene.thaiFont = new Font("Thai");

		// Markers are made inactive; ObjectPooler hands out the first inactive child, so at most
		// 10 wrong-answer and 3 hint markers can show at once.
		scene.wrongAnswerPool = Pool<WrongAnswerObjectPooler>("WrongAnswerPool", "WrongAnswer", 10);
		scene.hintPool = Pool<HintObjectPooler>("HintPool", "Hint", 3);

		GameObject assetsObject = Make("AssetsController", null);
		assetsObject.tag = "AssetsController";
		// The assets folder beside the program as a file URI ending in a slash, because CheckAsset
		// appends the file name directly.
		assetsObject.AddComponent<AssetsController>().downloadUrl = new Uri(Path.Combine(AppContext.BaseDirectory, "assets") + "/").AbsoluteUri;

		// The interface: the game play menu holds the timer, the item list, the combo bar and the
		// hint and pause buttons.
		GameObject canvas = Make("Canvas", null);
		Menus menus = new Menus();
		menus.gamePlayMenu = Make("GamePlayMenu", canvas);
		menus.pauseMenu = Make("PauseMenu", canvas);
		menus.pauseMenu.AddComponent<Animator>();
		menus.penaltyPauseMenu = Make("PenaltyPauseMenu", canvas);
		menus.videoForCoinsMenu = Make("VideoForCoinsMenu", canvas);
		menus.videoForCoinsMenu.AddComponent<Animator>();

		Items items = new Items();
		items.item1text = Make("Item1", menus.gamePlayMenu).AddComponent<Text>();
		items.item2text = Make("Item2", menus.gamePlayMenu).AddComponent<Text>();
		items.item3text = Make("Item3", menus.gamePlayMenu).AddComponent<Text>();
		// Each slot's animation holder is the same object as its text.
		items.item1AnimHolder = items.item1text.gameObject;
		items.item2AnimHolder = items.item2text.gameObject;
		items.item3AnimHolder = items.item3text.gameObject;
		foreach (Text itemText in new[] { items.item1text, items.item2text, items.item3text }) {
			itemText.gameObject.AddComponent<Animation>();
		}

		Combos combos = new Combos();
		combos.comboFull = Make("ComboBar", menus.gamePlayMenu).AddComponent<Image>();

		Hint hints = new Hint();
		hints.btnHint = Make("HintButton", menus.gamePlayMenu).AddComponent<Button>();
		hints.buttonHintAnimHolder = hints.btnHint.gameObject;
		hints.buttonHintAnimHolder.AddComponent<Animation>();
		hints.lostCoinsAnimator = Make("LostCoins", menus.gamePlayMenu).AddComponent<Animator>();

		scene.freezScreen10Seconds = Make("FreezScreen10Seconds", canvas).AddComponent<ParticleSystem>();
		scene.freezScreen5Seconds = Make("FreezScreen5Seconds", canvas).AddComponent<ParticleSystem>();

		PenaltyPauseMenu penaltyPauseMenu = menus.penaltyPauseMenu.AddComponent<PenaltyPauseMenu>();
		penaltyPauseMenu.countdownText = scene.penaltyCountdownText = Make("Countdown", menus.penaltyPauseMenu).AddComponent<Text>();

		// The level: its hidden objects laid on a grid of 8 columns, none tappable yet.
		GameObject game = Make("Game", null);
		GameObject hiddenObjects = Make("HiddenObjects", game);
		hiddenObjects.tag = "HiddenObjects";
		GameObject[] objects = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++) {
			objects[i] = Make(names[i], hiddenObjects);
			// Eight columns 2 units apart from x = -7, rows 1.6 units apart from y = 4: object 0
			// sits at (-7, 4) and object 9 at (-5, 2.4); the 1.6 by 1.2 boxes are smaller than
			// that spacing, so no two boxes overlap.
			objects[i].transform.position = new Vector3(-7f + 2f * (i % 8), 4f - 1.6f * (i / 8), 0f);
			BoxCollider2D box = objects[i].AddComponent<BoxCollider2D>();
			box.size = new Vector2(1.6f, 1.2f);
			box.enabled = false;
		}

		GameObject controllerObject = Make("GameController", null);
		// The controller type is known only at run time, so GameControllerLevelN is looked up and
		// the generic AddComponent is called through reflection; with no such type, levelType is
		// null and MakeGenericMethod throws.
		Type levelType = typeof(GameControllerBaseClass).Assembly.GetType("GameControllerLevel" + sceneNumber);
		GameControllerBaseClass controller = scene.controller = (GameControllerBaseClass)typeof(GameObject)
			.GetMethod("AddComponent").MakeGenericMethod(levelType).Invoke(controllerObject, null);
		controller.menuManager = canvas.AddComponent<MenuManager>();
		controller.timeText = Make("Timer", menus.gamePlayMenu).AddComponent<Text>();
		controller.game = game;
		controller.scripts = new Scripts();
		controller.scripts.penaltyPauseMenuScript = penaltyPauseMenu;
		controller.scripts.cameraZoomScript = cameraZoom;
		controller.items = items;
		controller.combos = combos;
		controller.menus = menus;
		controller.hints = hints;
		controller.bingos = new Bingo();
		controller.hiddenObjectsInThisGame = objects;
		// These two fields are non-public, so they are set through SetSerializedField.
		SetSerializedField(controller, "freezScreen10Seconds", scene.freezScreen10Seconds);
		SetSerializedField(controller, "freezScreen5Seconds", scene.freezScreen5Seconds);
		penaltyPauseMenu.gameController = controller;
		// Names are joined with newlines so HiddenObjectTapHandler.Start can split them back into
		// hiddenObjectsDictionary; a duplicate name would make Dictionary.Add throw there.
		controllerObject.AddComponent<HiddenObjectTapHandler>().hiddenObjectNames = new TextAsset(string.Join("\n", names));

		// Every menu starts hidden, so Press refuses every button until the game shows one.
		foreach (GameObject menu in new[] { menus.gamePlayMenu, menus.pauseMenu, menus.penaltyPauseMenu, menus.videoForCoinsMenu }) {
			menu.SetActive(false);
		}

		EngineLoop.Frame(FrameTime);
		return scene;
	}

	/// <summary>
	/// The object stays at the root when parent is null.
	/// </summary>
	private static GameObject Make(string name, GameObject parent) {
		GameObject made = new GameObject(name);
		if (parent != null) {
			made.transform.SetParent(parent.transform);
		}
		return made;
	}

	/// <summary>
	/// Each marker is a child of the pool object, tagged with markerTag and made inactive so the
	/// pool treats it as free.
	/// </summary>
	private static GameObject Pool<T>(string name, string markerTag, int size) where T : ObjectPooler, new() {
		GameObject pool = Make(name, null);
		pool.AddComponent<T>();
		for (int i = 0; i < size; i++) {
			GameObject marker = Make(markerTag, pool);
			marker.tag = markerTag;
			marker.SetActive(false);
		}
		return pool;
	}

	private static void SetSerializedField(object target, string fieldName, object value) {
		// The field is looked up on GameControllerBaseClass itself, since GetField on a derived
		// type does not return a base class's private fields; an unknown name gives null and
		// SetValue then throws NullReferenceException.
		typeof(GameControllerBaseClass).GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	public void Wait(float seconds) {
		// The frame count is rounded to even on a tie: Wait(0.01) gives exactly 0.5, which rounds
		// to 0, so no frame runs.
		for (int i = 0; i < Math.Round(seconds / FrameTime); i++) {
			EngineLoop.Frame(FrameTime);
		}
	}

	// A tap at this screen point, in pixels from the bottom left.
	public void Tap(float x, float y) {
		// The tap takes effect only in the frame that follows it.
		EngineLoop.Tap(new Vector3(x, y, 0f));
		EngineLoop.Frame(FrameTime);
	}

	// A tap where the named object is, as a player who sees it would; false if the level has none.
	public bool Find(string objectName) {
		// Found objects are made inactive but stay in this array, so Find still taps where they
		// stood.
		GameObject hiddenObject = controller.hiddenObjectsInThisGame.FirstOrDefault(o => o.name == objectName);
		if (hiddenObject == null) {
			return false;
		}
		// The screen point is worked out from the camera's current position and size, so it
		// follows a zoom.
		Vector3 point = Camera.main.WorldToScreenPoint(hiddenObject.transform.position);
		Tap(point.x, point.y);
		return true;
	}

	public void Escape() {
		EngineLoop.KeyUp(KeyCode.Escape);
		EngineLoop.Frame(FrameTime);
	}

	// One notch of the mouse wheel turned forward.
	public void Wheel() {
		// A positive scroll is what CameraZoom treats as a zoom in, and only while
		// Variables.startGame is set.
		EngineLoop.Scroll(0.1f);
		EngineLoop.Frame(FrameTime);
	}

	// Clicks a button as the scene's onClick wiring does; a button can only be clicked while its
	// menu is shown (and the hint button while it is interactable). Returns why it could not.
	public string Press(string button) {
		Menus menus = controller.menus;
		if (button == "hint" && menus.gamePlayMenu.activeSelf && controller.hints.btnHint.interactable) {
			controller.Hint();
		} else if (button == "pause" && menus.gamePlayMenu.activeSelf) {
			controller.PauseGame();
		} else if (button == "resume" && menus.pauseMenu.activeSelf) {
			controller.ResumeGame();
		} else if (button == "videoyes" && menus.videoForCoinsMenu.activeSelf) {
			controller.VideoForCoinsYesWrapper();
		} else if (button == "videono" && menus.videoForCoinsMenu.activeSelf) {
			controller.VideoForCoinsNoWrapper();
		} else {
			// Any other name, or a known one whose menu is hidden, gets this message and runs no
			// frame.
			return "The " + button + " button cannot be clicked now.";
		}
		EngineLoop.Frame(FrameTime);
		return null;
	}

	// The screen as text.
	public string Describe() {
		Combos combos = controller.combos;
		// The highest flag set wins: combo2x and combo3x both set gives 3, and none set gives 1.
		int multiplier = combos.combo6x ? 6 : combos.combo5x ? 5 : combos.combo4x ? 4 : combos.combo3x ? 3 : combos.combo2x ? 2 : 1;
		Menus menus = controller.menus;
		// The penalty menu is followed by its countdown text, such as "PenaltyPauseMenu 3".
		string shownMenus = string.Join(", ", new[] { menus.gamePlayMenu, menus.pauseMenu, menus.penaltyPauseMenu, menus.videoForCoinsMenu }
			.Where(m => m.activeSelf).Select(m => m == menus.penaltyPauseMenu ? m.name + " " + penaltyCountdownText.text : m.name));
		// Each active hint marker is matched to the hidden object at the same x and y, or shown as
		// "?" when no object sits there.
		string hintMarks = string.Join(", ", Children(hintPool).Where(m => m.activeSelf)
			.Select(m => controller.hiddenObjectsInThisGame.FirstOrDefault(o => Same(o.transform.position, m.transform.position))?.name ?? "?"));
		string effects = string.Join(", ", new[] { freezScreen10Seconds, freezScreen5Seconds }.Where(p => p.isPlaying).Select(p => p.name));

		// Menus, hint markers and effects print "none" when empty, while an empty sound list is
		// left blank.
		return string.Format("[{0:0.00} s] timer {1} | items: {2} / {3} / {4} | score {5} | combo {6}x, bar {7:0.00} | coins {8}\n",
				Time.time, controller.timeText.text, controller.items.item1text.text, controller.items.item2text.text,
				controller.items.item3text.text, controller.pointsSum, multiplier, combos.comboFull.fillAmount, GeneralSettings.coins)
			+ string.Format("  hint button {0}{1} | menus: {2} | level {3} | camera size {4:0.00} | texts: font {5}{6}\n",
				controller.hints.btnHint.interactable ? "on" : "off", controller.hints.buttonHintAnimHolder.GetComponent<Animation>().isPlaying ? " (nudged)" : "",
				shownMenus.Length > 0 ? shownMenus : "none", controller.game.activeSelf ? "shown" : "hidden", Camera.main.orthographicSize,
				controller.timeText.font != null ? controller.timeText.font.name : "default", controller.timeText.resizeTextForBestFit ? ", best fit" : "")
			+ string.Format("  wrong markers {0} | hint marker: {1} | sounds: {2} | effects: {3}",
				Children(wrongAnswerPool).Count(m => m.activeSelf), hintMarks.Length > 0 ? hintMarks : "none",
				string.Join(", ", sounds.Where(s => s.isPlaying).Select(s => s.name)), effects.Length > 0 ? effects : "none");
	}

	private static GameObject[] Children(GameObject parent) {
		// Only direct children, in index order, inactive ones included.
		return Enumerable.Range(0, parent.transform.childCount).Select(i => parent.transform.GetChild(i).gameObject).ToArray();
	}

	private static bool Same(Vector3 a, Vector3 b) {
		// Exact equality with z ignored: a marker counts only if it sits at precisely the object's
		// x and y.
		return a.x == b.x && a.y == b.y;
	}
}
