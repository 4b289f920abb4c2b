// State of the bingo animation.
[System.Serializable]
public class Bingo {

	public int bingoStateHash;											// Animator state hash.
}
