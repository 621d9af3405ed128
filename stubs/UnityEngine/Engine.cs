// Stand-in for Unity's engine, which does not run here: only the members the project calls.
using System.IO;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public enum IMECompositionMode { Auto, On, Off }

	public static class Input {
		public static IMECompositionMode imeCompositionMode { get; set; }
	}

	public static class Application {
		public static bool runInBackground { get; set; }
	}

	public static class Screen {
		// Unity's default player width, until the host sets it.
		public static int width { get; set; } = 1024;
	}

	public static class PlayerPrefs {
		// The saved preferences: PlayerPrefs.txt in the working folder, one key=value a line.
		public static string GetString(string key){
			if (!File.Exists ("PlayerPrefs.txt"))
				return "";
			foreach (string line in File.ReadAllLines ("PlayerPrefs.txt")){
				int eq = line.IndexOf ('=');
				if (eq >= 0 && line.Substring (0, eq) == key)
					return line.Substring (eq + 1);
			}
			return "";
		}
	}
}
