/*
 * Checks both winner screens: their timed words and sounds, the spin, and which taps lead away.
 */
using UnityEngine;
using Xunit;

public class WinnerTests {
	[Theory]
	[InlineData("kirimenang")]
	[InlineData("kananmenang")]
	public void winner_screen_shows_its_words_in_turn_then_spins(string level) {
		Game.Load(level);
		// One frame in, w1 shows; then w2 by 0.57 s, the wleft words and five jek by 2.07 s, tara
		// and the spin by 2.57 s, and jalansekali back to 0 by 3.67 s.
		Host.Run(Host.step);
		Assert.True(Game.Shown("w1"));
		Assert.False(Game.Shown("w2"));
		Assert.Equal(1, ketetapan.jalansekali);
		Host.Run(0.55);
		Assert.True(Game.Shown("w2"));
		Assert.False(Game.Shown("wleft"));
		Host.Run(1.5);
		Assert.True(Game.Shown("wleft") && Game.Shown("wleft1") && Game.Shown("wleft2"));
		Assert.False(Game.Shown("putar"));
		Assert.Equal(5, Game.Heard("jek"));
		Assert.Equal(0, Game.Heard("tara"));
		Host.Run(0.5);
		Assert.Equal(1, Game.Heard("tara"));
		Assert.True(Game.Shown("putar"));
		var spin = Game.Get("putar").transform.rotation.eulerAngles.z;
		Host.Run(0.1);
		Assert.NotEqual(spin, Game.Get("putar").transform.rotation.eulerAngles.z);
		Assert.Equal(1, ketetapan.jalansekali);
		Host.Run(1);
		Assert.Equal(0, ketetapan.jalansekali);
	}

	[Fact]
	public void menu_waits_for_the_winner_screen_and_rematch_starts_a_duel() {
		Game.Load("kirimenang");
		Host.Run(0.1);
		Host.Tap("menu");
		Host.Run(0.1);
		// A menu tap at 0.1 s is ignored; after four more seconds the same tap returns to dido.
		Assert.Equal("kirimenang", Application.loadedLevelName);
		Host.Run(4);
		Host.Tap("menu");
		Host.Run(0.1);
		Assert.Equal("dido", Application.loadedLevelName);

		Game.Load("kananmenang");
		Host.Run(0.1);
		Host.Tap("lagi");
		Host.Run(0.1);
		Assert.Equal("game_play", Application.loadedLevelName);
	}
}
