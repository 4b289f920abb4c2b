using UnityEngine;
using UnityEngine.UI;

// State and objects of the hint.
[System.Serializable]
public class Hint {

	public float hintDisableTime;										// Seconds left until the shown hint goes away.
	public float hintInactivityTime;									// Seconds left until the hint button is nudged.
	public int lostCoinsState;											// Animator state hashes.
	public int buyCoinsState;
	public bool hintOn;													// A hint is shown.

	public GameObject buttonHintAnimHolder;
	public Animator lostCoinsAnimator;
	public Button btnHint;
}
