using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Script of the menu shown after five wrong taps: the game resumes when its countdown ends.
public class PenaltyPauseMenu : MonoBehaviour {

	public GameControllerBaseClass gameController;
	public Text countdownText;
	public int penaltySeconds = 5;

	// Also called through SendMessage each time the penalty is shown, so the countdown starts over.
	void Start () {
		StopAllCoroutines();
		StartCoroutine(Countdown());
	}

	private IEnumerator Countdown() {
		for (int secondsLeft = penaltySeconds; secondsLeft > 0; secondsLeft--) {
			countdownText.text = secondsLeft.ToString();
			yield return new WaitForSeconds(1);
		}
		countdownText.text = string.Empty;
		gameController.ResumeGame();
	}
}
