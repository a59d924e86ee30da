/*
 * Plays the menu and language scenes. It checks the slide-out to the map, the sound toggle and its
 * stored value, the credits roll, the external links and exit, the language textures and flags,
 * and the quality setting. Several tests call Restart or Start again to stand for the next launch,
 * so what the first run stored must come back in the second.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void PlaySlidesTheMenuOutAndLoadsTheMap()
	{
		Start("menu", "jezyk=pl");
		Play("wait 1");
		// After 1 s the buttons have slid in, with SOUND at x 0.15. PLAY slides them out, and the
		// map loads between 0.5 s and 1.1 s after the click.
		Assert.Equal(0.15f, Position("SOUND").x, 4);
		Play("click PLAY", "wait 0.5");
		Assert.InRange(Position("SOUND").x, -0.1f, 0.1f);
		Assert.Equal("menu", Level);
		Play("wait 0.6");
		Assert.Equal("mapa", Level);
	}

	[Fact]
	public void SoundMutesUnmutesAndTheNextStartKeepsTheChoice()
	{
		Start("menu", "jezyk=pl");
		Assert.True(Get("menuMusic").audio.isPlaying);
		Assert.Equal(1f, AudioListener.volume);
		// Click and touch both toggle: each sets AudioListener.volume to 0 or 1 and stores sound
		// as 0 or 1. Restart writes no new settings, so the last mute carries over to the next
		// start.
		Play("click SOUND");
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		Play("touch SOUND");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Play("click SOUND");
		Restart("menu");
		Assert.Equal(0f, AudioListener.volume);
	}

	[Fact]
	public void CreditsRollInOneEntryAfterAnotherAndRollOut()
	{
		Start("menu", "jezyk=pl");
		Play("wait 0.6", "click CREDITS", "wait 0.5");
		// While the credits show, rate is parked at x 20 and the entries slide in one after
		// another to x 0.5. 0.5 s in, only credit1 has arrived.
		Assert.Equal(20f, Position("rate").x);
		Assert.Equal(0f, Position("creditsHolder").x);
		Assert.Equal(0.5f, Position("credit1").x, 4);
		Assert.True(Position("credit2").x > 1f);
		Play("wait 2.5");
		Assert.All(new[] { "credit1", "credit2", "credit3", "credit4" }, entry => Assert.Equal(0.5f, Position(entry).x, 4));
		Assert.Equal(0.2f, Position("creditsContainer").y, 4);
		// iTween destroys itself when its tween ends, so a container with no iTween left means the
		// roll has finished, at y 0.2.
		Assert.Null(Get("creditsContainer").GetComponent("iTween"));
		Play("click creditsBack", "wait 0.4");
		// Back moves the holder to x 3 at once, but rate returns to 0.86 only between 0.4 s and
		// 0.6 s later.
		Assert.Equal(3f, Position("creditsHolder").x);
		Assert.Equal(20f, Position("rate").x);
		Play("wait 0.2");
		Assert.Equal(0.86f, Position("rate").x);
	}

	[Fact]
	public void AboutAndRateOpenTheirAddressesShopIsBlankInTheDemoAndExitQuits()
	{
		Start("menu", "jezyk=pl");
		Play("click ABOUT", "touch rate", "touch SHOP");
		Assert.Contains("OpenURL http://www.developer.example", Engine.log);
		Assert.Contains("OpenURL market://details?id=com.example.android.game.lite", Engine.log);
		// In the demo the shop button has no texture, and pressing it logs nothing.
		Assert.Null(Texture("SHOP"));
		Assert.DoesNotContain("klikniecie SHOP", Engine.log);
		Play("click EXIT", "wait 0.9");
		// Exit sets Engine.quit only after a delay of between 0.9 s and 1.1 s. Quit leaves the
		// loaded level at menu.
		Assert.False(Engine.quit);
		Play("wait 0.2");
		Assert.True(Engine.quit);
		Assert.Equal("menu", Level);
	}

	[Theory]
	[InlineData("usa", "en")]
	[InlineData("pl", "pl")]
	public void ButtonsTakeTheStoredLanguagesTextures(string language, string folder)
	{
		Start("menu", "jezyk=" + language);
		Play("click settings");
		foreach (string[] button in new[] { new[] { "PLAY", "PLAY" }, new[] { "back", "back" }, new[] { "creditsBack", "back" }, new[] { "settings", "SETTINGS" } })
		{
			// Resources.Load caches each path, so Assert.Same holds when the button uses the
			// texture loaded from that very path. usa reads the en folder.
			Assert.Same(Resources.Load("jezykowe/" + folder + "/" + button[1]), Get(button[0]).guiTexture.texture);
		}
		Assert.Same(Resources.Load("jezykowe/" + folder + "/rate"), Get("rate").GetComponent<RateAppButton>().onExitTexture);
		Start("mapa", "jezyk=" + language);
		Assert.Same(Resources.Load("jezykowe/" + folder + "/back"), Get("backMapa").guiTexture.texture);
		Start("japonia", "jezyk=" + language);
		Assert.Same(Resources.Load("jezykowe/" + folder + "/hud"), Get("menu").guiTexture.texture);
	}

	[Fact]
	public void TheFlagOpensTheLanguagesAndAFlagStoresItsCode()
	{
		// With no scene and no jezyk stored, the host opens jezyk. A flag stores its code, the
		// code reaches the file, and the next start goes straight to menu showing that flag.
		Start(null);
		Assert.Equal("jezyk", Level);
		Play("touch hiszp");
		Assert.Equal("menu", Level);
		Assert.Contains("jezyk=hiszp", File.ReadAllLines(PlayerPrefs.FileName));
		Restart(null);
		Assert.Equal("menu", Level);
		Assert.Equal("flag_hiszp", Texture("language"));
		// The language button reopens the choice; picking korea stores it and loads menu a second
		// time.
		Play("click language", "click korea");
		Assert.Equal("korea", PlayerPrefs.GetString("jezyk"));
		Assert.Equal(2, Engine.log.Count(line => line == "level menu"));
	}

	[Fact]
	public void SettingsShowsThePanelBackHidesItAndQualityShowsTheOverlay()
	{
		Start("menu", "jezyk=pl");
		Assert.False(Active("settingsPanel"));
		Play("click settings");
		Assert.True(Active("settingsPanel") && Active("back") && Active("quality"));
		Play("click quality");
		Assert.True(Active("change"));
		Play("wait 0.9");
		// The quality change waits behind the change overlay: the level is still 0 at 0.9 s and 2
		// by 1.1 s, with texture red2.
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		Play("wait 0.2");
		Assert.False(Active("change"));
		Assert.Equal(2, PlayerPrefs.GetInt("quality"));
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.Equal("red2", Texture("quality"));
		Play("click back");
		Assert.False(Active("settingsPanel") || Active("back") || Active("quality"));
		Engine.Reset();
		// Host.Main reads its commands from standard input. The restart after it expects quality 2
		// back, so the choice made during Main's run must stay stored.
		Console.SetIn(new StringReader("click settings\nclick quality\nwait 1.1\n"));
		Host.Main(new[] { "menu" });
		Restart("menu");
		Assert.Equal(2, QualitySettings.GetQualityLevel());
	}

	[Theory]
	[InlineData(1, 3)]
	[InlineData(3, 0)]
	public void QualityMovesUpByTwoAndWrapsToZero(int stored, int next)
	{
		// Each press raises quality by two and wraps to 0 past 3, so 1 gives 3 and 3 gives 0. The
		// red and blue textures carry the same number.
		Start("menu", "jezyk=pl", "quality=" + stored);
		Assert.Equal(stored, QualitySettings.GetQualityLevel());
		Play("click settings", "click quality", "wait 1.1");
		Assert.Equal(next, PlayerPrefs.GetInt("quality"));
		Assert.Equal(next, QualitySettings.GetQualityLevel());
		Assert.Equal("red" + next, Texture("quality"));
		Assert.Equal("blue" + next, Get("quality").GetComponent<SettingsButton>().onOverTexture.name);
	}
}
