// Plays the levels as the player builds them; the engine's state is static, so the tests run one at a time.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game {
	public static void Load(string level) {
		Levels.Register();
		Host.Load(level);
		Host.events.Clear();
	}

	public static GameObject Get(string name) {
		return GameObject.Find(name);
	}

	public static bool Shown(string name) {
		return Get(name).renderer.enabled;
	}
}
