// Pool of the markers shown where a wrong tap landed.
public class WrongAnswerObjectPooler : ObjectPooler {

	public static WrongAnswerObjectPooler instance;

	void Awake () {
		instance = this;
	}
}
