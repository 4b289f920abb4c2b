// Enums shared by the scripts.
public class Enums {

	public enum TypeOfFilesForDownload {
		SCENE
	}
}
