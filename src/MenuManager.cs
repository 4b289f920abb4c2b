using UnityEngine;

// Script for showing one menu at a time.
public class MenuManager : MonoBehaviour {

	private GameObject currentMenu;										// Menu shown now.

	public void ShowMenu(GameObject menu) {
		if (currentMenu != null) {
			currentMenu.SetActive(false);
		}
		menu.SetActive(true);
		currentMenu = menu;
	}
}
