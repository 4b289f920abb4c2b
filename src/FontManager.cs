using UnityEngine;
using UnityEngine.UI;

// Script for changing the font of the texts for languages that need their own.
public class FontManager : MonoBehaviour {

	public static FontManager Instance;

	public Font thaiFont;

	void Awake () {
		Instance = this;
	}

	public void ChangeFontForThai() {
		if (GeneralSettings.language == "Thai") {
			foreach (Text text in FindObjectsOfType<Text>(true)) {			// Texts of closed menus too.
				text.font = thaiFont;
			}
		}
	}
}
