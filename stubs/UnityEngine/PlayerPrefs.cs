// Engine stand-in (not Unity): UnityEngine.PlayerPrefs, saved values kept as key=value lines in the
// file PlayerPrefs.txt in Application.persistentDataPath, so a restart finds what was saved.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		private static Dictionary<string, string> values;
		private static string loadedFrom;

		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		// Read again whenever the host has pointed persistentDataPath somewhere else.
		private static Dictionary<string, string> Values {
			get {
				if (loadedFrom != FilePath) {
					loadedFrom = FilePath;
					values = new Dictionary<string, string>();
					foreach (string line in File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0]) {
						if (line.Contains('=')) {
							values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);	// The last line of a key counts.
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0) {
			return Values.TryGetValue(key, out string value) && int.TryParse(value, out int number) ? number : defaultValue;
		}

		public static void SetInt(string key, int value) {
			Values[key] = value.ToString();
		}

		public static string GetString(string key, string defaultValue = "") {
			return Values.TryGetValue(key, out string value) ? value : defaultValue;
		}

		public static void Save() {
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, Values.Select(v => v.Key + "=" + v.Value));
		}
	}
}
