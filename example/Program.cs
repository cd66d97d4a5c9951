using System;
using System.Globalization;
using System.Linq;

/// <summary>
/// Runs the game the way Unity would, taking the player's input as commands on standard input,
/// one a line: wait S, key NAME, click NAME [LANGUAGE], swipe DIRECTION [PIXELS] [SECONDS], show
/// NAME. The PlayerPrefs file is the first argument, or playerprefs.txt.
/// </summary>
public static class Program {
	public static void Main (string[] args) {
		var scene = new Scene (args.Length > 0 ? args[0] : "playerprefs.txt");
		scene.Wait (0.1f);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith ("#")) continue;
			Console.WriteLine ("> " + line.Trim ());
			try {
				switch (words[0]) {
					case "wait": scene.Wait (Number (words, 1, 0f)); break;
					case "key": scene.Key (string.Join (" ", words.Skip (1))); break;
					case "click": scene.Click (words[1], (int)Number (words, 2, 0f)); break;
					case "swipe": scene.Swipe (words[1], Number (words, 2, 300f), Number (words, 3, 0.2f)); break;
					case "show": Console.WriteLine (scene.Show (words[1])); break;
					default: Console.WriteLine ("unknown command"); break;
				}
			} catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException) {
				Console.WriteLine (e.Message);
			}
		}
	}

	static float Number (string[] words, int index, float otherwise) {
		return words.Length > index ? float.Parse (words[index], CultureInfo.InvariantCulture) : otherwise;
	}
}
