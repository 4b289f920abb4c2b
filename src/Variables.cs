// State of the game play shared by the scripts.
public class Variables {

	public static bool startGame;										// Game controls and timers are on.
	public static bool pauseOn;											// A pause menu is open and can be closed.
	public static bool isZoomedIn;										// The camera is zoomed in.
}
