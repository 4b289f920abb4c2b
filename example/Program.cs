/*
 * Loads the scene named on the command line, with an optional world and level, then reads commands
 * from standard input until it ends. Each line goes to Run, which maps it to one LevelScene
 * action; the line is echoed, then any answer, then the screen from Describe. Returns 2 on bad
 * arguments and 0 at the end of input.
 */
using System;
using System.Globalization;
using System.IO;

// Plays one level scene from typed commands: dotnet run --project example -- <scene 1-10> [world level]
public class Program {

	private const string Commands = "Commands: wait S | tap X Y | find NAME | escape | wheel | hint | pause | resume | videoyes | videono";

	public static int Main(string[] args) {
		int sceneNumber;
		// && binds tighter than ||, so there must be one or three arguments and the first must be
		// an integer from 1 to 10.
		if (args.Length != 1 && args.Length != 3 || !int.TryParse(args[0], out sceneNumber) || sceneNumber < 1 || sceneNumber > 10) {
			Console.Error.WriteLine("Usage: dotnet run --project example -- <scene 1-10> [world level]");
			return 2;
		}
		// Saved data lives in a PersistentData folder under the current directory.
		string dataPath = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData");
		LevelScene scene = args.Length == 3
			? LevelScene.Load(sceneNumber, dataPath, int.Parse(args[1]), int.Parse(args[2]))
			: LevelScene.Load(sceneNumber, dataPath);
		Console.WriteLine("Scene " + sceneNumber + " loaded. " + Commands);
		Console.WriteLine(scene.Describe());

		string line;
		while ((line = Console.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0) {
				continue;
			}
			string answer;
			try {
				answer = Run(scene, line);
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
				answer = Commands;											// A number missing or mistyped.
			}
			Console.WriteLine("> " + line);
			if (answer != null) {
				Console.WriteLine(answer);
			}
			Console.WriteLine(scene.Describe());
		}
		return 0;
	}

	// Carries out one command; returns what to answer besides the screen, if anything.
	private static string Run(LevelScene scene, string line) {
		// Only the first space splits, so "find Red Cup" gives the argument "Red Cup".
		string[] words = line.Split(' ', 2);
		string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
		switch (words[0]) {
			case "wait":
				scene.Wait(float.Parse(argument, CultureInfo.InvariantCulture));
				return null;
			case "tap":
				// The two numbers must be separated by single spaces; with fewer than two,
				// point[1] throws IndexOutOfRangeException and Main answers with the command list.
				// InvariantCulture makes "1.5" parse the same on every locale.
				string[] point = argument.Split(' ');
				scene.Tap(float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture));
				return null;
			case "find":
				return scene.Find(argument) ? null : "This level has no object named " + argument + ".";
			case "escape":
				scene.Escape();
				return null;
			case "wheel":
				scene.Wheel();
				return null;
			case "hint":
			case "pause":
			case "resume":
			case "videoyes":
			case "videono":
				// Press returns null when the click ran, or the reason it could not.
				return scene.Press(words[0]);
			default:
				return Commands;
		}
	}
}
