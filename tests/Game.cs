// Plays the levels as the player builds them; the engine's state is static, so the tests run one at a time.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game {
	// Loads the level with the game's static state as a new game has it.
	public static void Load(string level) {
		// These static fields outlive a level, so each test sets them to a new game's values.
		ketetapan.tetap = ketetapan.jalansekali = ketetapan.jalanku = ketetapan.bunyi = 0;
		ketetapan.mode = ketetapan.mouse = ketetapan.aktor = ketetapan.mainku = 0;
		ketetapan.acak = true;
		soundmute.mati = 0;
		Levels.Register();
		Host.Load(level);
		// Drops the events raised while loading, so the counts cover only the test.
		Host.events.Clear();
	}

	public static GameObject Get(string name) {
		return GameObject.Find(name);
	}

	public static bool Shown(string name) {
		return Get(name).renderer.enabled;
	}

	public static int Heard(string clip) {
		return Host.events.Count(e => e == "sound " + clip);
	}

	public static void RunUntil(Func<bool> done) {
		// Stops after 600 steps, and the assert turns a hang into a failure.
		for (int i = 0; i < 600 && !done(); i++) Host.Run(Host.step);
		Assert.True(done());
	}
}
