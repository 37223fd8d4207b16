// The start: does the host's part for the game's scripts. It builds the levels, loads awal, and plays them from
// commands typed one a line: look, click NAME, key escape, wait SECONDS, quit.
using System;
using System.Globalization;
using UnityEngine;

static class Program {
	static void Main() {
		Levels.Register();
		Host.Load("awal");
		Print();
		string line;
		while (!Host.quit && (line = Console.ReadLine()) != null) {
			var words = line.Trim().Split(' ', 2);
			double seconds;
			if (words[0] == "quit") break;
			if (words[0] == "look") Look();
			else if (words[0] == "click" && words.Length == 2) {
				if (!Host.Tap(words[1])) Console.WriteLine("no object " + words[1]);
			}
			else if (line.Trim() == "key escape") Host.Hold(KeyCode.Escape);
			else if (words[0] == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) Host.Run(seconds);
			else if (words[0] != "") Console.WriteLine("commands: look, click NAME, key escape, wait SECONDS, quit");
			Print();
		}
	}

	static void Print() {
		foreach (var what in Host.events) Console.WriteLine(what);
		Host.events.Clear();
	}

	// Each shown object: name, position, scale, spin angle, alpha.
	static void Look() {
		foreach (var o in Host.objects) {
			if (!o.renderer.enabled) continue;
			var t = o.transform;
			Console.WriteLine(o.name + " at " + Show(t.position) + " scale " + Show(t.localScale) + " spin " + Show(t.rotation.eulerAngles.z)
				+ " alpha " + Show(o.renderer.material.color.a));
		}
	}

	static string Show(Vector3 v) {
		return Show(v.x) + "," + Show(v.y) + "," + Show(v.z);
	}

	static string Show(float f) {
		return f.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
