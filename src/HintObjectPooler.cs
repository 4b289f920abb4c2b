// Pool of the markers shown on a hinted object.
public class HintObjectPooler : ObjectPooler {

	public static HintObjectPooler instance;

	void Awake () {
		instance = this;
	}
}
