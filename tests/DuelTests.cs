/*
 * Drives game_play frame by frame and checks the duel as a player sees and hears it. Game.Load
 * resets ketetapan, so values set right after it, as mode and aktor are, hold for the frames that
 * follow. Times add up across Host.Run calls, and Heard counts every report since the load or the
 * last clear.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DuelTests {
	static Vector3 At(string name) {
		return Game.Get(name).transform.position;
	}

	/// <summary>
	/// Run(1) is 60 frames; RunUntil then steps single frames, at most 600, until both targets
	/// show, and fails the test otherwise.
	/// </summary>
	static void Countdown() {
		Host.Run(1);
		Game.RunUntil(() => Game.Shown("kanan") && Game.Shown("kiri"));
	}

	[Fact]
	public void countdown_shows_ready_set_draw_then_the_targets() {
		// Totals since the load: the overlay at 0.1 s, ready at 0.3 s, set at 1.7 s, and draw at
		// 3.0 s with no target and no yihuw yet.
		Game.Load("game_play");
		Host.Run(0.1);
		Assert.True(Game.Shown("overlay"));
		Assert.InRange(Game.Get("overlay").transform.localScale.x, 1, 14);
		var rumah = At("rumah");
		Host.Run(0.2);
		Assert.False(Game.Shown("overlay"));
		Assert.NotEqual(rumah, At("rumah"));
		Assert.True(Game.Shown("ready"));
		Host.Run(1.4);
		Assert.False(Game.Shown("ready"));
		Assert.True(Game.Shown("set"));
		Host.Run(1.3);
		Assert.True(Game.Shown("draw"));
		Assert.False(Game.Shown("kanan") || Game.Shown("kiri"));
		Assert.Equal(0, Game.Heard("yihuw"));
		Assert.True(Game.Heard("beep") >= 3);

		Countdown();
		Assert.True(Game.Heard("yihuw") > 0);
		Assert.InRange(At("kanan").x, 4, 9);
		Assert.InRange(At("kiri").x, -8, -2);
		Assert.True(Game.Shown("tapkanan") && Game.Shown("tapkiri"));
		var didi = At("Didi").y;
		var dodo = At("Dodo").y;
		var grass = new[] { "rumput1", "rumput3", "rumput4", "rumput5" }.Select(At).ToArray();
		Host.Run(0.3);
		Assert.NotEqual(didi, At("Didi").y);
		Assert.NotEqual(dodo, At("Dodo").y);
		Assert.NotEqual(grass, new[] { "rumput1", "rumput3", "rumput4", "rumput5" }.Select(At).ToArray());
	}

	// A tap on the striker's target after the countdown; then a tap on the other one.
	static void Strike(string target, string other, string struck) {
		Game.Load("game_play");
		Countdown();
		Host.Run(0.3);
		Assert.NotEqual(ketetapan.posdodo, At("Dodo"));
		// The tap puts Dodo at its fixed place within the call itself, before any frame runs.
		Host.Tap(target);
		Assert.Equal(ketetapan.posdodo, At("Dodo"));
		Host.Run(1.5);
		Assert.True(Game.Heard("pedangku") > 0);
		Assert.False(Game.Shown(other));
		Assert.False(Game.Shown(struck));
		// Cleared so that the next check sees only what the tap on the other target reports, which
		// must be nothing.
		Host.events.Clear();
		Host.Tap(other);
		Assert.Empty(Host.events);
		Host.Run(5);
		Assert.Equal(1, Game.Heard("yay"));
	}

	[Fact]
	public void didi_strikes_and_wins() {
		Game.Load("game_play");
		Countdown();
		Host.Run(0.1);
		Assert.NotEqual(ketetapan.posdidi, At("Didi"));
		Host.Tap("kanan");
		Assert.Equal(ketetapan.posdidi, At("Didi"));

		Strike("kanan", "kiri", "Dodo");
		// After Strike's clear, only one level is loaded: the right side's winner screen.
		Assert.Equal(new[] { "level kananmenang" }, Host.events.Where(e => e.StartsWith("level")));
	}

	[Fact]
	public void dodo_strikes_and_wins() {
		Strike("kiri", "kanan", "Didi");
		Assert.Equal(new[] { "level kirimenang" }, Host.events.Where(e => e.StartsWith("level")));
	}

	[Fact]
	public void the_computer_strikes_for_the_side_the_player_left() {
		Game.Load("game_play");
		ketetapan.mode = 1;
		ketetapan.aktor = 1;
		Countdown();
		Host.Tap("kiri");
		// Nothing happens at the tap itself; one second later jalansekali is 1.
		Assert.Equal(0, ketetapan.jalansekali);
		Host.Run(1);
		Assert.Equal(1, ketetapan.jalansekali);
		Host.Run(5);
		Assert.Equal("kirimenang", Application.loadedLevelName);

		Game.Load("game_play");
		ketetapan.mode = 1;
		ketetapan.aktor = 2;
		Countdown();
		Host.Tap("kiri");
		Host.Run(6);
		Assert.Equal("kirimenang", Application.loadedLevelName);
		Assert.Equal(1, Game.Heard("yay"));
	}

	[Fact]
	public void escape_goes_back_to_the_menu_except_during_a_strike() {
		Game.Load("game_play");
		Countdown();
		Host.Tap("kanan");
		// Hold runs one frame, and a requested level loads at that frame's end, so the name
		// already shows any change.
		Host.Hold(KeyCode.Escape);
		Assert.Equal("game_play", Application.loadedLevelName);

		Game.Load("game_play");
		Host.Run(1);
		Host.Hold(KeyCode.Escape);
		Assert.Equal("dido", Application.loadedLevelName);
	}

	[Fact]
	public void music_plays_through_the_duel_and_again_on_the_winner_screen() {
		Game.Load("game_play");
		Host.Run(0.1);
		// The count is still 1 at 4.1 s, so the music is not restarted during the duel.
		Assert.Equal(1, Game.Heard("bgm_nature"));
		Host.Run(4);
		Assert.True(Game.Get("musik").transform.audio.isPlaying);
		Assert.Equal(1, Game.Heard("bgm_nature"));

		Game.Load("kirimenang");
		Host.Run(0.1);
		Assert.Equal(1, Game.Heard("bgm_nature"));
		Host.Run(3);
		Assert.Equal(2, Game.Heard("bgm_nature"));
	}
}
