using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Script that fills the level's list of hidden objects and handles the taps on the scene.
public class HiddenObjectTapHandler : MonoBehaviour {

	public TextAsset hiddenObjectNames;									// The level's object names, one a line.

	private GameControllerBaseClass gameController;

	void Start () {
		gameController = GetComponent<GameControllerBaseClass>();

		// The shown name of each object is its English name.
		gameController.hiddenObjectsDictionary = new Dictionary<string, string>();
		foreach (string line in hiddenObjectNames.text.Split('\n')) {
			string objectName = line.Trim('\r');
			if (objectName.Length > 0) {
				gameController.hiddenObjectsDictionary.Add(objectName, objectName);
			}
		}

		// Awake left the three slots empty; each call fills the first empty one.
		for (int i = 0; i < 3; i++) {
			gameController.ChangeObjectInList(string.Empty, string.Empty);
		}
	}

	void Update () {
		if (Variables.startGame) {
			gameController.ComboByTime();

			if (Input.GetMouseButtonDown(0)) {
				Transform hit = gameController.RaycastFunct2D(Input.mousePosition);

				if (hit != null && gameController.hiddenObjectsInThisGame.Contains(hit.gameObject)) {
					FoundObject(hit.gameObject);
				} else {
					gameController.WrongAnswer();
				}
			}
		}
	}

	private void FoundObject(GameObject hiddenObject) {
		hiddenObject.GetComponent<Collider2D>().enabled = false;
		hiddenObject.SetActive(false);

		gameController.numberOfHiddenObjects++;
		gameController.AddScore(100);									// With the multiplier earned so far.
		gameController.FillCombo();
		gameController.ResetWrongAnswers();
		gameController.ChangeObjectInList(hiddenObject.name, hiddenObject.name);
	}
}
