using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void splash_goes_to_the_menu_by_itself_and_sooner_on_a_tap() {
		Game.Load("awal");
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
}
