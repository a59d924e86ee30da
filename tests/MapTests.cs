/*
 * Runs the map, tutorial, zerowanie and demo scenes. It checks the continent zoom, the lock and
 * demo rules on markers and continents, the level tab with its scores and languages, and the scene
 * chains these screens load. Tests seed stored settings through Start, whose lines
 * PlayerPrefs.Load reads as key=value pairs. They then play host commands and read the objects
 * back by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MapTests : GameTest
{
	/// <summary>Every lock key stored, so that neither CityButton nor buttony resets them.</summary>
	const string Progress = "bjaponia=1,bchiny=0,begipt=0,bamazonia=0,bkanion=0,poludniowa=1,polnocna=1,europa=1,azja=1,afryka=1,";

	[Fact]
	public void AContinentZoomsInAndBackReturnsToTheWorldThenTheMenu()
	{
		Start("mapa", "jezyk=pl");
		Play("wait 1.1");
		// The shadow over azja pulses its alpha: 80/255 after about 1.1 s, then down to 5/255
		// after another 1.1 s.
		Assert.Equal(80f / 255f, Get("cien_azja").guiTexture.color.a, 4);
		Play("wait 1.1");
		Assert.Equal(5f / 255f, Get("cien_azja").guiTexture.color.a, 4);
		Play("click azja", "wait 1.1");
		// Zooming into azja moves the map to (-0.4, 0.3) at scale 2. It hides the continent
		// buttons, their shadows and the other continents' cities, and shows the azja markers.
		Assert.Equal(-0.4f, Position("mapa").x, 4);
		Assert.Equal(0.3f, Position("mapa").y, 4);
		Assert.Equal(2f, Get("mapa").transform.localScale.x, 4);
		Assert.True(Active("japonia") && Active("chiny"));
		Assert.False(Active("azja") || Active("europa") || Active("cien_azja") || Active("londyn"));
		// The first back zooms out to x 0.5 at scale 1; once the map is zoomed out, the next back
		// loads menu.
		Play("click backMapa", "wait 1.1");
		Assert.Equal(0.5f, Position("mapa").x, 4);
		Assert.Equal(1f, Get("mapa").transform.localScale.y, 4);
		Assert.True(Active("azja") && Active("cien_azja"));
		Assert.False(Active("japonia"));
		Play("click backMapa");
		Assert.Equal("menu", Level);
	}

	[Fact]
	public void StoredSoundLevelsReachTheMusicAndEffectsOnTheNextStart()
	{
		Start("mapa");
		// With nothing stored, SNDvol reads 0 while the scene stores SNDmsc on its own, yet the
		// effects and the listener play at full volume.
		Assert.Equal(0f, PlayerPrefs.GetFloat("SNDvol"));
		Assert.True(PlayerPrefs.HasKey("SNDmsc"));
		Assert.Equal(1f, Get("sfx").audio.volume);
		Assert.Equal(1f, AudioListener.volume);
		// A second Start stands for the next launch: the stored levels reach the sfx and music
		// sources, and sound=0 mutes the listener.
		Start("mapa", "SNDvol=0.5", "SNDmsc=0.25", "sound=0");
		Assert.Equal(0.5f, Get("sfx").audio.volume);
		Assert.Equal(0.25f, Get("music").audio.volume);
		Assert.Equal(0f, AudioListener.volume);
	}

	/// <summary>
	/// A marker shows open or close from its lock key, but the tab opens only where the demo rule
	/// allows. For example, egipt shows open with begipt=1 but its tab stays shut, while norwegia
	/// opens with isDemo=0.
	/// </summary>
	[Theory]
	[InlineData(null, "azja", "japonia", "open", true)]
	[InlineData(null, "azja", "chiny", "close", false)]
	[InlineData("bchiny=1", "azja", "chiny", "open", true)]
	[InlineData("bchiny=1,bmoskwa=1", "europa", "moskwa", "open", true)]
	[InlineData("bchiny=1,begipt=1", "afryka", "egipt", "open", false)]
	[InlineData("begipt=1", "afryka", "egipt", "close", false)]
	[InlineData("bchiny=1,bmoskwa=1,bnorwegia=1", "europa", "norwegia", "close", false)]
	[InlineData("isDemo=0,bnorwegia=1", "europa", "norwegia", "open", true)]
	[InlineData("isDemo=0", "azja", "chiny", "close", false)]
	public void MarkersFollowTheStoredProgressAndTheDemoRule(string progress, string continent, string city, string texture, bool opens)
	{
		// Progress ends with a comma, so the row's keys follow as separate lines. PlayerPrefs.Load
		// lets a later line overwrite an earlier one, so an appended bchiny=1 replaces the
		// bchiny=0 in Progress. A null row stores nothing.
		Start("mapa", progress == null ? new string[0] : (Progress + progress).Split(','));
		Play("click " + continent, "touch " + city);
		Assert.Equal(texture, Texture(city));
		Assert.Equal(opens, Active("tabLayer"));
	}

	/// <summary>
	/// Asia opens even when azja=0 is stored, while the other continents follow their own key.
	/// Clicking an open continent hides its button.
	/// </summary>
	[Theory]
	[InlineData(null, "azja", true)]
	[InlineData(null, "poludniowa", false)]
	[InlineData("poludniowa=0,polnocna=0,europa=1,azja=0,afryka=0", "azja", true)]
	[InlineData("poludniowa=0,polnocna=0,europa=1,azja=0,afryka=0", "europa", true)]
	[InlineData("poludniowa=0,polnocna=0,europa=1,azja=0,afryka=0", "afryka", false)]
	public void ContinentsFollowTheirLocksAndAsiaIsAlwaysOpen(string regions, string continent, bool opens)
	{
		Start("mapa", regions == null ? new string[0] : regions.Split(','));
		Assert.Equal(opens ? continent : "close", Texture(continent));
		Play("click " + continent);
		Assert.Equal(!opens, Active(continent));
	}

	[Fact]
	public void AMarkerOpensItsTabAndPlayLoadsTheLevel()
	{
		// rosja=999 is stored but not counted: gameScore 150 is japonia 120 plus moskwa 30. With
		// jezyk=de the name and descriptions take their de and DE forms.
		Start("mapa", "jezyk=de", "japonia=120", "moskwa=30", "rosja=999");
		Play("wait 3.1", "click azja", "click japonia");
		Assert.True(Active("tabLayer") && Active("play"));
		// While the tab is open, backMapa is hidden; back closes the tab and its texts and shows
		// backMapa again.
		Assert.False(Active("backMapa"));
		Assert.Equal("japonia de", Text("levelName"));
		Assert.Equal("120", Text("levelScore"));
		Assert.Equal("150", Text("gameScore"));
		Assert.Equal("japonia DE 1", Text("GuiOpis1"));
		Assert.Equal("japonia DE 10", Text("GuiOpis10k"));
		Play("click back", "wait 3.1");
		Assert.False(Active("tabLayer") || Active("GuiOpis1") || Active("levelName"));
		Assert.True(Active("backMapa"));
		// Once stateC 2 has been sent, the click on backMapa loads mapa.
		Play("send backMapa stateC 2", "click backMapa");
		Assert.Equal("mapa", Level);
		Assert.True(Active("japonia"));
		// Play on a marker loads tutek, not the level itself.
		Play("click japonia", "click play");
		Assert.Equal("tutek", Level);
	}

	/// <summary>
	/// uk and usa share the English name and the UK text. The other codes show japonia followed by
	/// the code, hiszp, jap and wlochy use SP, JP and IT texts, and korea gets an empty
	/// description.
	/// </summary>
	[Theory]
	[InlineData("pl", "Japonia", "japonia PL 1")]
	[InlineData("uk", "Japan", "japonia UK 1")]
	[InlineData("usa", "Japan", "japonia UK 1")]
	[InlineData("fr", "japonia fr", "japonia FR 1")]
	[InlineData("hiszp", "japonia hiszp", "japonia SP 1")]
	[InlineData("jap", "japonia jap", "japonia JP 1")]
	[InlineData("korea", "japonia korea", "")]
	[InlineData("wlochy", "japonia wlochy", "japonia IT 1")]
	public void TheTabSpeaksTheStoredLanguage(string language, string name, string description)
	{
		Start("mapa", "jezyk=" + language);
		Play("click azja", "click japonia");
		Assert.Equal(name, Text("levelName"));
		Assert.Equal(description, Text("GuiOpis1"));
	}

	[Fact]
	public void TheTutorialPagesThroughThenLoadsJaponia()
	{
		Start("tutek");
		Assert.Equal("tutek0", Texture("page"));
		Play("click next");
		Assert.Equal("tutek1", Texture("page"));
		Play("touch next");
		Assert.Equal("tutek2", Texture("page"));
		// Click and touch both turn the page. tutorial stays 0 until next on the last page,
		// tutek2, stores 1 and loads japonia.
		Assert.Equal(0, PlayerPrefs.GetInt("tutorial"));
		Play("click next");
		Assert.Equal(1, PlayerPrefs.GetInt("tutorial"));
		Assert.Equal("japonia", Level);
	}

	[Fact]
	public void ZerowanieGoesThroughPustaToTheMap()
	{
		// zerowanie passes on to pusta at once, and pusta waits between 2.9 s and 3.1 s before
		// loading mapa.
		Start("zerowanie");
		Assert.Equal("pusta", Level);
		Play("wait 2.9");
		Assert.Equal("pusta", Level);
		Play("wait 0.2");
		Assert.Equal("mapa", Level);
	}

	[Fact]
	public void TheDemoSendsTheNextLevelChangeThroughZerowanieOnce()
	{
		Start("demo");
		Play("click MENU", "wait 3.2");
		// The log records zerowanie twice before pusta, and the zerowanieDDOL component is gone
		// from its object afterwards.
		Assert.Equal(new[] { "level demo", "level zerowanie", "level zerowanie", "level pusta", "level mapa" }, Engine.log.Where(line => line.StartsWith("level ")));
		Assert.Null(Get("zerowanieDDOL").GetComponent("zerowanieDDOL"));
	}
}
