// The start: does Unity's part on the stand-ins. It loads the menu level, then reads commands,
// one a line: OBJECT.METHOD, wait SECONDS, move OBJECT X Y Z. It prints what each one changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Holds the last description printed for each object; a level load clears it, so it holds no
	/// entries for dropped objects.
	/// </summary>
	static Dictionary<GameObject, string> shown = new Dictionary<GameObject, string>();

	public static void Main () {
		Load(0);
		string line;
		// The loop ends when a script has called Application.Quit or when input runs out.
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			if (line.Trim() == "") continue;
			Console.WriteLine("> " + line);
			// The line is not blank, so at least one word always exists, and repeated spaces yield
			// no empty words.
			string error = Run(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries));
			if (error != null) {
				Console.WriteLine(error);
				continue;
			}
			// Application.LoadLevel only records the index; the load itself happens here, after
			// the command has returned.
			if (Application.levelToLoad >= 0) {
				int index = Application.levelToLoad;
				// The request is cleared before loading, so it is not acted on a second time.
				Application.levelToLoad = -1;
				// A successful load has already printed every object, so the change list is
				// skipped; on failure, whatever the command changed is printed.
				if (Load(index)) continue;
				Console.WriteLine("There is no level " + index + "; nothing loads.");
			}
			PrintChanges(false);
		}
		Console.WriteLine(Application.quitting ? "The application quit." : "End of input.");
	}

	static bool Load (int index) {
		if (!Levels.Load(index)) return false;
		Console.WriteLine("Level " + index + ":");
		// Emptying the record and printing everything sets a new baseline for the next diff.
		shown.Clear();
		PrintChanges(true);
		return true;
	}

	// Runs one command; returns what is wrong with it, or null
	static string Run (string[] words) {
		float x, y, z;
		// A negative or unreadable time falls through to the check below; "wait" has no dot, so
		// "wait -1" reports Unknown command.
		if (words[0] == "wait" && words.Length == 2 && Number(words[1], out x) && x >= 0) {
			Wait(x);
			return null;
		}
		if (words[0] == "move" && words.Length == 5) {
			GameObject moved = GameObject.Find(words[1]);
			if (moved == null) return "No object named " + words[1] + ".";
			if (!Number(words[2], out x) || !Number(words[3], out y) || !Number(words[4], out z)) return "move needs three numbers.";
			moved.transform.position = new Vector3(x, y, z);
			return null;
		}
		// The split is at the first dot: "Stats.OpenStats" gives object "Stats" and method
		// "OpenStats", so an object whose name contains a dot can't be addressed.
		int dot = words[0].IndexOf('.');
		if (words.Length != 1 || dot < 0) return "Unknown command: " + string.Join(" ", words);
		GameObject go = GameObject.Find(words[0].Substring(0, dot));
		if (go == null) return "No object named " + words[0].Substring(0, dot) + ".";
		// SendMessage is false when no script on the object has a method of that name taking no
		// parameters.
		if (!go.SendMessage(words[0].Substring(dot + 1))) return "No script on " + go.name + " has " + words[0].Substring(dot + 1) + ".";
		return null;
	}

	// Moves the clock on in frames of about 1/60 s
	public static void Wait (float seconds) {
		// At least one frame is always run: 0.05 s gives 3 frames of about 0.0167 s, and 0.005 s
		// rounds to 0 and becomes 1 frame of 0.005 s.
		int frames = Math.Max(1, (int)Math.Round(seconds * 60));
		for (int i = 0; i < frames; i++) Time.Frame(seconds / frames);
	}

	static bool Number (string text, out float value) {
		// The invariant culture makes "0.5" parse the same way whatever the machine's locale.
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	// Prints each object whose visible state differs from what was last printed, or all of them
	static void PrintChanges (bool all) {
		foreach (GameObject go in GameObject.all) {
			string state = Describe(go);
			// The record is updated even when nothing is printed, so the next call compares
			// against the newest state.
			if (all || !shown.TryGetValue(go, out string old) || old != state) Console.WriteLine("  " + state);
			shown[go] = state;
		}
	}

	static string Describe (GameObject go) {
		string s = go.name + ": " + (go.activeSelf ? "active" : "inactive") + " at " + go.transform.position;
		foreach (Component c in go.components) {
			if (c is Text text) s += ", text \"" + text.text.Replace("\n", "\\n") + "\"";
			if (c is SpriteRenderer r) s += ", sprite " + Name(r.sprite) + ", alpha " + Num(r.color.a);
			if (c is Image image) s += ", image " + Name(image.sprite);
			// Volume is always shown; the last clip and its volume appear only after at least one
			// PlayOneShot.
			if (c is AudioSource a) s += ", volume " + Num(a.volume) + (a.shots == 0 ? "" : ", played " + Name(a.lastClip) + " at volume " + Num(a.lastVolume) + " (" + a.shots + " in all)");
			if (c is Animator anim) s += ", animator " + (anim.state ?? "idle");
			if (c is AdMobPlugin2 ad) s += ", banner " + (ad.adUnitId == null ? "none" : ad.adSize + " for " + ad.adUnitId + (ad.requested ? ", requested, " : ", not requested, ") + (ad.showing ? "showing" : "hidden"));
			if (c is Director d) s += ", swiping " + (d.canSwipe ? "on" : "off") + ", layerNo " + d.layerNo;
		}
		return s;
	}

	static string Name (UnityEngine.Object o) {
		return o == null ? "none" : o.name;
	}

	static string Num (float f) {
		// At most two decimals, with trailing zeros dropped: 1 gives "1", 0.5 gives "0.5", 0.333
		// gives "0.33".
		return f.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
