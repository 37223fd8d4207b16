/*
 * Checks the splash, the menu's buttons, the credits, quit and the scrolling backgrounds by taps
 * and frames. Taps on buttons that are not yet revealed do nothing, so most tests call Menu, which
 * presets mainku to 1 so that the buttons come at once, runs 1.5 s and clears the events.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests {
	static readonly string[] buttons = { "soundkus", "kredit", "solois", "duelis", "tombolquit" };

	static void Menu() {
		Game.Load("dido");
		ketetapan.mainku = 1;
		Host.Run(1.5);
		Host.events.Clear();
	}

	[Fact]
	public void splash_goes_to_the_menu_by_itself_and_sooner_on_a_tap() {
		Game.Load("awal");
		// Left alone, the splash still shows at 0.5 s and gives way by 2.0 s; after a tap, it
		// gives way by 0.5 s.
		Host.Run(0.5);
		Assert.Equal("awal", Application.loadedLevelName);
		Host.Run(1.5);
		Assert.Equal("dido", Application.loadedLevelName);

		Game.Load("awal");
		Host.Tap("mainlogo");
		Assert.Contains("sound beep", Host.events);
		Host.Run(0.5);
		Assert.Equal("dido", Application.loadedLevelName);
	}

	[Fact]
	public void start_reveals_the_buttons_one_by_one() {
		Game.Load("dido");
		Host.Run(0.1);
		var menu = buttons.Concat(new[] { "coba", "logo", "didi", "dodo", "playerselect", "overlay" });
		// OrderBy sorts the shown names, so the expected pair is in alphabetical order.
		Assert.Equal(new[] { "coba", "logo" }, menu.Where(Game.Shown).OrderBy(n => n));
		ketetapan.mode = 1;
		Host.Tap("coba");
		Assert.Equal(0, ketetapan.mode);
		Assert.Equal(1, ketetapan.mainku);
		// The buttons come in turn: soundkus by 0.7 s and all five by 1.7 s, with five beeps
		// counted since the load.
		Host.Run(0.6);
		Assert.True(Game.Shown("soundkus"));
		Assert.False(Game.Shown("kredit"));
		Assert.False(Game.Shown("coba"));
		Host.Run(1);
		Assert.All(buttons, b => Assert.True(Game.Shown(b)));
		Assert.Equal(5, Game.Heard("beep"));

		Menu();
		Assert.All(buttons, b => Assert.True(Game.Shown(b)));
		Assert.False(Game.Shown("coba"));
	}

	[Fact]
	public void sound_button_mutes_and_unmutes_the_music() {
		Game.Load("dido");
		Host.Run(0.1);
		Assert.Contains("sound bgm_nature", Host.events);
		Host.Tap("soundkus");
		// This tap comes before the buttons are revealed, so mati stays 0.
		Assert.Equal(0, soundmute.mati);

		Menu();
		var music = Game.Get("musik").transform.audio;
		Host.Tap("soundkus");
		Host.Run(0.1);
		Assert.Equal(1, soundmute.mati);
		Assert.False(music.isPlaying);
		// Counted since Menu's clear: no beep while muted, and one on unmuting.
		Assert.Equal(0, Game.Heard("beep"));
		Host.Tap("soundkus");
		Host.Run(0.1);
		Assert.Equal(0, soundmute.mati);
		Assert.Equal(1, Game.Heard("beep"));
		Assert.True(music.isPlaying);
		Assert.Equal(1, Game.Heard("bgm_nature"));
	}

	[Fact]
	public void duel_button_starts_a_two_player_duel() {
		Menu();
		ketetapan.mode = 1;
		Host.Tap("duelis");
		Host.Run(0.1);
		Assert.Equal("game_play", Application.loadedLevelName);
		Assert.Equal(0, ketetapan.mode);
	}

	[Fact]
	public void solo_shows_the_characters_and_a_pick_starts_the_duel() {
		Menu();
		Host.Tap("didi");
		Host.Run(1.5);
		Assert.Equal(0, ketetapan.aktor);
		Assert.Equal("dido", Application.loadedLevelName);

		Host.Tap("solois");
		Assert.Equal(1, ketetapan.mode);
		Assert.All(new[] { "solois", "duelis", "tombolquit", "kredit", "logo", "soundkus" }, b => Assert.False(Game.Shown(b)));
		Assert.All(new[] { "didi", "dodo", "playerselect" }, b => Assert.True(Game.Shown(b)));
		foreach (var name in new[] { "didi", "dodo" }) {
			// Forty samples, one every 0.1 s: the alpha must fall below 0.2 and rise above 0.8, so
			// each character blinks.
			var alphas = Enumerable.Range(0, 40).Select(i => { Host.Run(0.1); return Game.Get(name).renderer.material.color.a; }).ToList();
			Assert.True(alphas.Min() < 0.2f && alphas.Max() > 0.8f);
		}

		Host.Tap("dodo");
		Assert.Equal(2, ketetapan.aktor);
		Host.Run(1.5);
		Assert.Equal("game_play", Application.loadedLevelName);
	}

	[Fact]
	public void credits_wait_a_second_before_going_back_and_link_to_the_web() {
		Menu();
		Host.Tap("kredit");
		Host.Run(0.1);
		Assert.Equal("kredit", Application.loadedLevelName);
		Assert.False(Game.Shown("balik"));
		Host.Tap("balik");
		// balik stays hidden and ignores taps until about a second in, then works by 1.2 s.
		Host.Run(0.1);
		Assert.Equal("kredit", Application.loadedLevelName);
		Host.Run(1);
		Assert.True(Game.Shown("balik"));
		Host.Tap("balik");
		Host.Run(0.1);
		Assert.Equal("dido", Application.loadedLevelName);

		Game.Load("kredit");
		Host.Tap("web");
		Assert.Contains("url http://obvitor.example/", Host.events);
	}

	[Fact]
	public void quit_and_the_moving_backgrounds() {
		Game.Load("dido");
		Host.Run(0.1);
		Host.Tap("tombolquit");
		Assert.False(Host.quit);
		// Host.Load sets quit back to false, which Host.Run needs, because it stops while quit is
		// set.
		Menu();
		Host.Tap("tombolquit");
		Assert.True(Host.quit);

		foreach (var level in new[] { "dido", "kredit" }) {
			Game.Load(level);
			// bg1 starts just right of -19; one frame takes it past, and the next puts it at 17.99
			// to three decimals.
			Game.Get("bg1").transform.position = new Vector3(-18.995f, 0, 0);
			Host.Run(Host.step);
			Assert.True(Game.Get("bg1").transform.position.x < -19);
			Assert.True(Game.Get("bg2").transform.position.x < 0);
			Host.Run(Host.step);
			Assert.Equal(17.99f, Game.Get("bg1").transform.position.x, 3);
			// In both levels Escape quits, as the last report shows.
			Host.Hold(KeyCode.Escape);
			Assert.Equal("quit", Host.events.Last());
		}
	}
}
