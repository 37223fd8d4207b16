// A plain stand-in for the Unity engine: the host's side of it, not Unity's API. It registers level builders,
// loads levels, steps frames in game time with a fixed step, runs coroutines, sends taps and keys, and reports
// what a player would see or hear happen: "level NAME", "sound CLIP", "url ADDRESS", "quit".
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Host {
		public const double step = 1.0 / 60;
		public static readonly List<string> events = new List<string>();
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static List<Routine> routines = new List<Routine>();
		static long frame;
		internal static double time { get { return frame * step; } }
		internal static KeyCode heldKey;
		internal static string pendingLevel;
		public static bool quit { get; internal set; }

		class Routine {
			public IEnumerator body;
			public long yieldedAt;
			public double wakeAt;
		}

		public static void Register(string name, Action build) { levels[name] = build; }
		internal static bool HasLevel(string name) { return levels.ContainsKey(name); }
		internal static void Report(string what) { events.Add(what); }

		// The level's objects and their coroutines go, and the named level is built.
		public static void Load(string name) {
			objects.Clear();
			behaviours.Clear();
			routines = new List<Routine>();
			pendingLevel = null;
			quit = false;
			Application.loadedLevelName = name;
			levels[name]();
			Report("level " + name);
		}

		// Runs the frames of that much game time, or up to the frame in which the game quits.
		public static void Run(double seconds) {
			for (long end = frame + (long)Math.Round(seconds / step); frame < end && !quit;) Frame();
		}

		// A tap on the object: OnMouseDown to each of its scripts, as a tap on its collider does.
		public static bool Tap(string name) {
			var target = GameObject.Find(name);
			if (target == null) return false;
			foreach (var component in target.components.ToArray())
				if (component is MonoBehaviour) MonoBehaviour.Send(((MonoBehaviour)component).onMouseDown, (MonoBehaviour)component);
			return true;
		}

		// The key is held for one frame.
		public static void Hold(KeyCode key) {
			heldKey = key;
			Frame();
			heldKey = KeyCode.None;
		}

		static void Frame() {
			frame++;
			foreach (var behaviour in behaviours.ToArray())
				if (!behaviour.started) {
					behaviour.started = true;
					MonoBehaviour.Send(behaviour.start, behaviour);
				}
			foreach (var behaviour in behaviours.ToArray()) MonoBehaviour.Send(behaviour.update, behaviour);
			var running = routines;
			foreach (var routine in running.ToArray())
				if (routine.body != null && routine.yieldedAt < frame && time >= routine.wakeAt - 1e-9) Advance(routine);
			running.RemoveAll(r => r.body == null);
			if (pendingLevel != null) Load(pendingLevel);
		}

		// Runs the routine at once up to its first yield.
		internal static void StartCoroutine(IEnumerator body) {
			var routine = new Routine { body = body };
			routines.Add(routine);
			Advance(routine);
		}

		static void Advance(Routine routine) {
			if (!routine.body.MoveNext()) {
				routine.body = null;
				return;
			}
			var wait = routine.body.Current as WaitForSeconds;
			routine.yieldedAt = frame;
			routine.wakeAt = time + (wait == null ? 0 : wait.seconds);
		}
	}
}
