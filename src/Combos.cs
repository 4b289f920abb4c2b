using UnityEngine.UI;

// The combo bar and the multiplier reached.
[System.Serializable]
public class Combos {

	public Image comboFull;												// Bar that empties while the combo runs out.

	public bool combo2x;
	public bool combo3x;
	public bool combo4x;
	public bool combo5x;
	public bool combo6x;
	public bool isCombo;												// A combo is in progress.
}
