using UnityEngine;

// The menus of a level.
[System.Serializable]
public class Menus {

	public GameObject gamePlayMenu;
	public GameObject pauseMenu;
	public GameObject penaltyPauseMenu;									// Shown after five wrong taps.
	public GameObject videoForCoinsMenu;								// Shown when coins are short for a hint.
}
