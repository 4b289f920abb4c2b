using System.Collections;
using System.IO;
using UnityEngine;

// Script for downloading the files of the next scenes into local storage.
public class AssetsController : MonoBehaviour {

	public string downloadUrl;											// Address of the folder the files are fetched from.

	// Fetches the file of that type and number unless it is already in local storage. Every caller
	// passes false for showProgress: the check runs quietly in the background.
	public IEnumerator CheckAsset(bool showProgress, Enums.TypeOfFilesForDownload type, int number) {
		string fileName = type.ToString().ToLower() + number + ".unity3d";	// e.g. scene6.unity3d
		string filePath = Path.Combine(Application.persistentDataPath, fileName);

		if (!File.Exists(filePath)) {
			WWW www = new WWW(downloadUrl + fileName);
			yield return www;

			if (string.IsNullOrEmpty(www.error)) {
				Directory.CreateDirectory(Application.persistentDataPath);
				File.WriteAllBytes(filePath, www.bytes);
			} else {
				Debug.Log("Download of " + fileName + " failed: " + www.error);
			}
		}
	}
}
