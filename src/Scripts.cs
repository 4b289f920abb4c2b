// Scripts of other objects that the level calls.
[System.Serializable]
public class Scripts {

	public PenaltyPauseMenu penaltyPauseMenuScript;
	public CameraZoom cameraZoomScript;
}
