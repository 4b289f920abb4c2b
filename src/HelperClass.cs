using UnityEngine;
using UnityEngine.UI;

// Helper functions for the scripts.
public class HelperClass {

	// Thai puts no spaces between words, so a text cannot wrap it; best fit shrinks it into its box.
	public static void AdjustThaiLanguageForAllTextComponents() {
		if (GeneralSettings.language == "Thai") {
			foreach (Text text in Object.FindObjectsOfType<Text>(true)) {
				text.resizeTextForBestFit = true;
			}
		}
	}
}
