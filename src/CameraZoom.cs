using System;
using System.Collections;
using UnityEngine;

// Script on the main camera for zooming in and out of the level.
public class CameraZoom : MonoBehaviour {

	public float zoomOutTime = 0.5f;									// Seconds the zoom out takes.

	private Camera cameraToZoom;
	private float normalSize;											// Size of the camera showing the whole level.

	void Awake () {
		cameraToZoom = GetComponent<Camera>();
		normalSize = cameraToZoom.orthographicSize;
	}

	void Update () {
		// Turning the mouse wheel forward zooms in to twice the size, while the game is running.
		if (Variables.startGame && Input.GetAxis("Mouse ScrollWheel") > 0f) {
			cameraToZoom.orthographicSize = normalSize / 2f;
			Variables.isZoomedIn = true;
		}
	}

	public void StartZoomingOut(Action onZoomedOut) {
		StartCoroutine(ZoomOut(onZoomedOut));
	}

	// Eases the camera back to the normal size, then calls onZoomedOut.
	private IEnumerator ZoomOut(Action onZoomedOut) {
		float startSize = cameraToZoom.orthographicSize;
		for (float t = 0f; t < zoomOutTime; t += Time.deltaTime) {
			cameraToZoom.orthographicSize = startSize + (normalSize - startSize) * t / zoomOutTime;
			yield return null;
		}
		cameraToZoom.orthographicSize = normalSize;
		Variables.isZoomedIn = false;
		onZoomedOut();
	}
}
