// The game's scenes, as Unity's scene files would hold them: the objects under the names the scripts
// find, their scripts, and the values the inspector would set. The texts and art are lost: descriptions
// and translations are placeholder lines, textures and fonts carry names only.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Every scene builder here creates fresh GameObjects with plain constructors and wires their
/// scripts directly, so the object names used are also the keys later lookups such as
/// GameObject.Find depend on.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// These names do three jobs: each one is registered as a level scene, names the city's map
	/// marker object, and fixes the order of WorldMap.MiastaBT.
	/// </summary>
	public static readonly string[] Cities = { "amazonia", "chiny", "egipt", "japonia", "kanion", "karaiby", "londyn", "madryt", "moskwa", "norwegia", "ny", "paryz", "rzym", "sachara" };

	/// <summary>Each continent button and its markers, in WorldMap's arrays.</summary>
	static readonly string[][] Continents =
	{
		new[] { "poludniowa", "amazonia" },
		new[] { "polnocna", "kanion", "ny", "karaiby" },
		new[] { "europa", "londyn", "madryt", "moskwa", "norwegia", "paryz", "rzym" },
		new[] { "azja", "japonia", "chiny" },
		new[] { "afryka", "egipt", "sachara" },
	};

	/// <summary>The languages in CityTabs' translation order.</summary>
	static readonly string[] Languages = { "pl", "en", "de", "fr", "hiszp", "jap", "korea", "wlochy" };

	public static void Register()
	{
		// Each builder is passed as a delegate under its scene name; nothing is built here, the
		// builders only run when called.
		Engine.Register("menu", Menu);
		Engine.Register("jezyk", Language);
		Engine.Register("mapa", Map);
		Engine.Register("tutek", Tutorial);
		// The assignment expression sets the loaing field on the new component; its value is
		// discarded by the lambda.
		Engine.Register("zerowanie", () => Add<zerowanie>(Go("zerowanie")).loaing = Gui("loading", 0.5f, 0.5f, 1f, 1f));
		Engine.Register("pusta", () => Add<pusta>(Go("pusta")).loaing = Gui("loading", 0.5f, 0.5f, 1f, 1f));
		Engine.Register("demo", Demo);
		foreach (string city in Cities)
		{
			// Since C# 5 a foreach variable is fresh per iteration, so each lambda captures its
			// own city instead of the last one.
			Engine.Register(city, () => Level(city));
		}
	}

	/// <summary>
	/// Every object starts at the given world position with the Go defaults of zero, so callers
	/// passing only a name get the origin.
	/// </summary>
	static GameObject Go(string name, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	/// <summary>A GUITexture at a viewport position and size; its texture is named after the object unless named.</summary>
	static GameObject Gui(string name, float x, float y, float width = 0.12f, float height = 0.08f, string texture = null)
	{
		GameObject go = Go(name, x, y);
		go.transform.localScale = new Vector3(width, height, 1f);
		// Example: Gui("rate", 0.86f, 0.09f) gives position (0.86, 0.09, 0), scale (0.12, 0.08, 1)
		// and a texture called "rate".
		Add<GUITexture>(go).texture = new Texture(texture ?? name);
		return go;
	}

	static GameObject Label(string name, float x, float y, string text = "")
	{
		GameObject go = Go(name, x, y);
		Add<GUIText>(go).text = text;
		return go;
	}

	static T Add<T>(GameObject go) where T : Component, new()
	{
		// Kept as one generic helper so every builder attaches components the same way; the new()
		// constraint matches the component types used here.
		return go.AddComponent<T>();
	}

	static Texture[] Textures(string prefix, int count)
	{
		// Names run from prefix0 upward, so Textures("red", 4) yields red0, red1, red2 and red3.
		return Enumerable.Range(0, count).Select(i => new Texture(prefix + i)).ToArray();
	}

	/// <summary>A menu button sliding in from the left; its textures are loaded by name in the stored language.</summary>
	static rolower MenuButton(string name, float y, GameObject loading)
	{
		// Starting at x -0.2 with width 0.2 places the button just left of the visible 0–1 range,
		// matching animStartPosX; it slides to 0.15.
		rolower button = Add<rolower>(Gui(name, -0.2f, y, 0.2f));
		button.nameInfo = name;
		button.animated = true;
		button.animStartPosX = -0.2f;
		button.animStopPosX = 0.15f;
		button.animTime = 1f;
		button.onExitTexture = new Texture(name);
		button.onOverTexture = new Texture("on");
		button.loadingGO = loading;
		// An empty array, not null, so buttons with no children still carry a usable list; Menu
		// replaces it for PLAY and EXIT.
		button.childButtons = new GameObject[0];
		return button;
	}

	static void Menu()
	{
		Add<AudioSource>(Go("SND_gui02"));
		GameObject loading = Gui("loading", 0.5f, 0.5f, 1f, 1f);
		string[] names = { "PLAY", "SOUND", "CREDITS", "ABOUT", "EXIT", "SHOP", "HELP", "SETTINGS" };
		// Buttons step down 0.1 from y 0.85, so PLAY sits at 0.85 and SETTINGS, the eighth, at
		// 0.15.
		rolower[] buttons = names.Select((name, i) => MenuButton(name, 0.85f - i * 0.1f, loading)).ToArray();
		// PLAY and EXIT share one array holding all eight buttons, themselves included; the other
		// six keep the empty array from MenuButton.
		buttons[0].childButtons = buttons[4].childButtons = buttons.Select(b => b.gameObject).ToArray();

		GameObject rate = Gui("rate", 0.86f, 0.09f);
		RateAppButton rateApp = Add<RateAppButton>(rate);
		rateApp.onExitTexture = new Texture("rate");
		rateApp.onOverTexture = new Texture("on");
		credits roll = Add<credits>(Go("creditsContainer"));
		// Labels credit1 to credit4 sit at y 0.65, 0.55, 0.45 and 0.35, starting at x 1.5, the
		// same value as startPosX.
		roll.napisy = Enumerable.Range(1, 4).Select(i => Label("credit" + i, 1.5f, 0.75f - i * 0.1f, "credits line " + i)).ToArray();
		foreach (GameObject entry in roll.napisy)
		{
			// Each credit line gets its own credits component, separate from the one on
			// creditsContainer, carrying only the font colour.
			Add<credits>(entry).fontColor = new Color(1f, 0.9f, 0.6f);
		}
		roll.containter = Go("creditsHolder");
		roll.rateBtn = rate;
		roll.startPosX = 1.5f;
		roll.stopPosX = 0.5f;
		roll.startPosY = 0f;
		roll.stopPosY = 0.2f;
		roll.xAnimTime = 0.5f;
		roll.yAnimTime = 2f;
		CreditsButton close = Add<CreditsButton>(Gui("creditsBack", 0.5f, 0.09f));
		close.onExitTexture = new Texture("back");
		close.onOverTexture = new Texture("on");

		LanguageButton language = Add<LanguageButton>(Gui("language", 0.86f, 0.9f, 0.12f, 0.08f, "flag"));
		// The icons follow this list's order, which differs from the Languages array used by
		// CityTabs.
		language.icons = new[] { "pl", "de", "fr", "hiszp", "jap", "korea", "en", "wlochy" }.Select(code => new Texture("flag_" + code)).ToArray();
		// Both states reuse the flag texture that Gui just assigned, so hovering does not change
		// the icon.
		language.onExitTexture = language.onOverTexture = language.guiTexture.texture;
		language.loading = loading;

		Func<string, float, float, string, SettingsButton> setting = (name, x, y, texture) =>
		{
			SettingsButton button = Add<SettingsButton>(Gui(name, x, y));
			button.onExitTexture = new Texture(texture);
			button.onOverTexture = new Texture("on");
			return button;
		};
		// The opening settings button is not stored; settingsQ only lists the panel, back and
		// quality.
		setting("settings", 0.5f, 0.9f, "SETTINGS");
		GameObject panel = Gui("settingsPanel", 0.5f, 0.5f, 0.5f, 0.4f);
		SettingsButton back = setting("back", 0.4f, 0.5f, "back"), quality = setting("quality", 0.6f, 0.5f, "quality");
		// Quality gets four red and four blue textures, red0–red3 and blue0–blue3.
		quality.red = Textures("red", 4);
		quality.blue = Textures("blue", 4);
		quality.change = Gui("change", 0.6f, 0.62f);
		Add<settings>(Go("settingsQ")).buttons = new[] { panel, back.gameObject, quality.gameObject };
		Add<sndMenu>(Go("sndMenu")).menumusic = Add<AudioSource>(Go("menuMusic"));
	}

	static void Language()
	{
		Add<jezyk>(Go("jezyk"));
		string[] codes = { "pl", "de", "fr", "hiszp", "jap", "korea", "uk", "usa", "wlochy" };
		for (int i = 0; i < codes.Length; i++)
		{
			// Nine flags form a 3×3 grid: i % 3 picks the column and integer i / 3 the row, so i =
			// 4 ("jap") lands at (0.5, 0.5).
			Add<setLang>(Gui(codes[i], 0.2f + i % 3 * 0.3f, 0.75f - i / 3 * 0.25f, 0.2f, 0.15f, "flag_" + codes[i])).nameInfo = codes[i];
		}
	}

	static void Map()
	{
		GameObject loading = Gui("loading", 0.5f, 0.5f, 1f, 1f);
		WorldMap map = Add<WorldMap>(Gui("mapa", 0.5f, 0.5f, 1f, 1f));
		map.animPosXStart = map.animPosYStart = 0.5f;
		map.animScaleXStart = map.animScaleYStart = 1f;
		// The four values are stop X, stop Y, scale X and scale Y, in the order Stops expects.
		Stops(map, "Polodniowa", 0.7f, 0.8f, 2.5f, 2.5f);
		Stops(map, "Polnocna", 0.8f, 0.2f, 2f, 2f);
		Stops(map, "Europa", 0.1f, 0.1f, 3f, 3f);
		Stops(map, "Azja", -0.4f, 0.3f, 2f, 2f);
		Stops(map, "Afryka", 0.2f, 0.5f, 2.5f, 2.5f);
		map.msc = Add<AudioSource>(Go("music")).gameObject;
		map.sfx = new[] { Add<AudioSource>(Go("sfx")).gameObject };
		map.cieniowanie = new GameObject[Continents.Length];
		map.butony = new GameObject[Continents.Length];
		for (int c = 0; c < Continents.Length; c++)
		{
			string name = Continents[c][0];
			// Continent c sits at x 0.1 + 0.2c, so the five shadings and buttons span 0.1 to 0.9.
			kontynenty shading = Add<kontynenty>(Gui("cien_" + name, 0.1f + c * 0.2f, 0.5f, 0.18f, 0.3f));
			shading.animated = true;
			map.cieniowanie[c] = shading.gameObject;
			buttony button = Add<buttony>(Gui(name, 0.1f + c * 0.2f, 0.5f, 0.15f, 0.1f));
			// The open state reuses the texture Gui gave the button, named after the continent.
			button.open = button.guiTexture.texture;
			button.close = new Texture("close");
			map.butony[c] = button.gameObject;
			// Skip(1) drops the continent name; markers fill three per row, so Europe's fourth
			// city (i = 3) goes to (0.3, 0.5).
			GameObject[] markers = Continents[c].Skip(1).Select((city, i) => Gui(city, 0.3f + i % 3 * 0.15f, 0.7f - i / 3 * 0.2f, 0.06f, 0.09f)).ToArray();
			foreach (GameObject marker in markers)
			{
				CityButton city = Add<CityButton>(marker);
				city.open = new Texture("open");
				city.close = new Texture("close");
			}
			// GetField returns null for an unknown name and SetValue on null then throws, so each
			// continent name must match a WorldMap field; polnocna's markers go to the field usa
			// instead.
			typeof(WorldMap).GetField(name == "polnocna" ? "usa" : name).SetValue(map, markers);
		}
		// This must run after the loop, because the markers only exist once created; the array
		// follows Cities order, not continent order.
		map.MiastaBT = Cities.Select(GameObject.Find).ToArray();

		backMapa back = Add<backMapa>(Gui("backMapa", -0.1f, 0.92f));
		back.animStartPosX = -0.1f;
		back.animStopPosX = 0.08f;
		back.animTime = 1f;
		back.onExitTexture = new Texture("back");
		back.onOverTexture = new Texture("on");

		string[] opis = { "GuiOpis1", "GuiOpis2", "GuiOpis3", "GuiOpis4", "GuiOpis5", "GuiOpis6", "GuiOpis7", "GuiOpis8", "GuiOpis9k", "GuiOpis10k" };
		// Ten labels step down 0.05 from y 0.7, so the last sits at 0.25.
		GameObject[] labels = opis.Select((name, i) => Label(name, 0.55f, 0.7f - i * 0.05f)).ToArray();
		jezykOpis description = Add<jezykOpis>(Go("OPIS"));
		description.textField = new GameObject[10];
		// A string[] field named, for example, rzymLangpl is split into city "rzym" and language
		// "pl" and gets "rzym pl 1" to "rzym pl 10".
		Fill(description, "Lang", 10);

		CityTabs tab = Add<CityTabs>(Go("zakladka"));
		back.zakladka = tab.gameObject;
		tab.loading = loading;
		tab.levelName = Label("levelName", 0.55f, 0.85f);
		tab.levelScore = Label("levelScore", 0.7f, 0.78f);
		tab.gameScore = Label("gameScore", 0.9f, 0.78f);
		// The two captions come first, then the ten description labels, giving twelve entries.
		tab.GuiText = new[] { Label("scoreCaption", 0.6f, 0.78f, "score"), Label("totalCaption", 0.8f, 0.78f, "total") }.Concat(labels).ToArray();
		tab.anim = Enumerable.Range(0, 4).Select(i => Gui("panel" + i, 1.5f, 0.5f, 0.5f, 0.9f)).ToArray();
		tab.animStartPosX1 = 0.5f;
		tab.animStopPosX0 = tab.animStopPosX1 = tab.animStopPosX2 = tab.animStopPosX3 = 1.5f;
		tab.buttony = new[] { back.gameObject };
		// Fields such as rzymTransl have an empty language part, so they get one line per
		// Languages entry; count must not exceed its eight entries or indexing throws.
		Fill(tab, "Transl", 8);
		tab.GuiLayer = new[] { Gui("tabLayer", 0.7f, 0.5f, 0.6f, 1f), Gui("back", 0.55f, 0.1f), Gui("play", 0.85f, 0.1f) };
		// Indices 1 and 2 are the back and play objects just created; the layer at index 0 gets no
		// minimenu.
		Add<minimenu>(tab.GuiLayer[1]);
		Add<minimenu>(tab.GuiLayer[2]);
	}

	static void Stops(WorldMap map, string continent, params float[] values)
	{
		string[] fields = { "animPosXStop", "animPosYStop", "animScaleXStop", "animScaleYStop" };
		for (int i = 0; i < fields.Length; i++)
		{
			// Field names are built as prefix plus continent, such as animPosXStopEuropa; fewer
			// than four values would throw on values[i].
			typeof(WorldMap).GetField(fields[i] + continent).SetValue(map, values[i]);
		}
	}

	/// <summary>
	/// Placeholder texts for the string arrays named CITY + kind + LANGUAGE (jezykOpis) or CITY + kind
	/// (CityTabs, one entry a language), each line naming city, language and line.
	/// </summary>
	static void Fill(MonoBehaviour script, string kind, int count)
	{
		foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(string[]) && f.Name.Contains(kind)))
		{
			string city = field.Name.Substring(0, field.Name.IndexOf(kind)), language = field.Name.Substring(field.Name.IndexOf(kind) + kind.Length);
			field.SetValue(script, Enumerable.Range(0, count).Select(i => language.Length > 0 ? city + " " + language + " " + (i + 1) : city + " " + Languages[i]).ToArray());
		}
	}

	static void Tutorial()
	{
		tutek pages = Add<tutek>(Go("tutek"));
		// Three page textures, tutek0 to tutek2.
		pages.tutekTxt = Textures("tutek", 3);
		pages.loading = Gui("loading", 0.5f, 0.5f, 1f, 1f);
		pages.PageImage = Gui("page", 0.5f, 0.5f, 1f, 1f);
		// The next button holds the tutek object, not the component, so it reaches the pages
		// through that object.
		Add<tutekBtn>(Gui("next", 0.9f, 0.1f)).tutek = pages.gameObject;
	}

	static void Demo()
	{
		Add<AudioSource>(Go("SND_gui02"));
		// The loading screen is created inline and only reachable through this button's loadingGO.
		MenuButton("MENU", 0.5f, Gui("loading", 0.5f, 0.5f, 1f, 1f));
		Add<zerowanieDDOL>(Go("zerowanieDDOL"));
	}

	/// <summary>A city level: its HUD, win and fail panels, screen fitting, cameras, car and effects.</summary>
	static void Level(string city)
	{
		// These two full-screen objects are shared by every HUD button the hud helper makes.
		GameObject loading = Gui("loading", 0.5f, 0.5f, 1f, 1f), blur = Gui("blur", 0.5f, 0.5f, 1f, 1f);
		GameObject menuholder = Go("menuholder"), bigmenuholder = Go("bigmenuholder"), ui = Go("UI");
		Add<PauseMenu>(ui);
		Add<IosPauseMenu>(ui);
		Func<string, float, float, rolowerGra> hud = (name, x, y) =>
		{
			rolowerGra button = Add<rolowerGra>(Gui(name, x, y, 0.08f));
			button.onExitTexture = new Texture("hud");
			button.onOverTexture = new Texture("on");
			button.loadingGO = loading;
			button.blurGO = blur;
			button.menuholder = menuholder;
			button.bigmenuholder = bigmenuholder;
			button.UI = ui;
			button.animStartPosX = -0.5f;
			button.animStopPosX = 0f;
			button.animTime = 0.5f;
			return button;
		};
		string[] mini = { "menuHide", "menu", "spawn", "play", "ff" }, big = { "mmenu", "return", "restart" };
		// The five small buttons run along the top at y 0.95, from x 0.05 to 0.45.
		for (int i = 0; i < mini.Length; i++)
		{
			hud(mini[i], 0.05f + i * 0.1f, 0.95f);
		}
		for (int i = 0; i < big.Length; i++)
		{
			// The three large buttons stack at y 0.6, 0.5 and 0.4.
			hud(big[i], 0.5f, 0.6f - i * 0.1f);
		}
		menuWin win = Add<menuWin>(Go("menuWin"));
		// Win and fail each get their own object named next; only the fail one has menuFail set,
		// which tells them apart.
		win.buttons = new[] { hud("next", 0.7f, 0.3f).gameObject };
		win.staticGO = new[] { Gui("winPanel", 0.5f, 0.5f, 0.6f, 0.6f) };
		win.badges = Enumerable.Range(1, 3).Select(i => Gui("badge" + i, 0.3f + i * 0.1f, 0.6f, 0.06f, 0.09f)).ToArray();
		win.points = Label("points", 0.5f, 0.45f, "0");
		win.city = Label("city", 0.5f, 0.7f, city);
		menuFail fail = Add<menuFail>(Go("menuFail"));
		rolowerGra failNext = hud("next", 0.7f, 0.3f);
		failNext.menuFail = true;
		fail.buttons = new[] { failNext.gameObject };
		fail.staticGO = new[] { Gui("failPanel", 0.5f, 0.5f, 0.6f, 0.6f) };
		BigDotsPanel dots = Add<BigDotsPanel>(Gui("BigDotsPanel", 0.5f, 0.2f, 0.06f, 0.09f));
		dots.loadingGO = loading;
		dots.badges = new[] { Gui("dotBadge", 0.45f, 0.2f, 0.04f, 0.06f) };
		dots.locked = new[] { Gui("dotLocked", 0.55f, 0.2f, 0.04f, 0.06f) };
		dots.otherGO = new GameObject[0];

		Go("Background");
		Add<Collider>(Go("Platform"));
		Go("Path");
		Label("FRD", 0.5f, 0.02f);
		proporcje fit = Add<proporcje>(Go("proporcje"));
		// Each aspect setting has three arrays of three values, read by proporcje.
		fit.plansza16_9 = new[] { 1.78f, 1f, 1f };
		fit.platforms16_9 = new[] { 1.7f, 1f, 1f };
		fit.offset16_9 = new[] { 0f, 0f, 0f };
		fit.plansza16_10 = new[] { 1.6f, 1f, 1f };
		fit.platforms16_10 = new[] { 1.5f, 1f, 1f };
		fit.offset16_10 = new[] { 0f, 0.1f, 0f };
		fit.planszaIOS = new[] { 1.33f, 1f, 1f };
		fit.platformsIOS = new[] { 1.3f, 1f, 1f };
		fit.offsetIOS = new[] { 0f, 0.2f, 0f };
		fontSize font = Add<fontSize>(Label("score", 0.9f, 0.95f, "0"));
		font.bigFont = new Font("big");
		font.medFont = new Font("medium");
		font.smallFont = new Font("small");
		font.VSmallFont = new Font("verySmall");

		Add<Camera>(Go("GuiCamera"));
		GameObject main = Go("Main Camera", 0f, 10f, -10f);
		main.tag = "MainCamera";
		Add<Camera>(main);
		Add<Camera>(Go("OverlayCamera"));
		zoomMoveCamera zoom = Add<zoomMoveCamera>(Go("zoom"));
		zoom.zoomFactor = new[] { 5f, 7.5f, 10f };
		zoom.zoom = 1;
		// The three camera slots are left null.
		zoom.cameras = new Camera[3];
		Add<musicToCamera>(Add<AudioSource>(Go("music")).gameObject);

		Go("Sun", 0f, 20f).transform.localEulerAngles = new Vector3(50f, -30f, 0f);
		GameObject car = Go("car", 2f, 0f, 10f);
		car.tag = "Player";
		car.transform.localEulerAngles = new Vector3(0f, 90f, 0f);
		Add<Renderer>(car);
		Add<Collider>(car);
		Add<randomColor>(car).CarTextures = Textures("car", 3);
		sun_affected shadow = Add<sun_affected>(Go("shadow", 0f, 0.1f));
		shadow.carObject = car;
		FollowTransform follow = Add<FollowTransform>(Go("carCamera"));
		follow.targetTransform = car.transform;
		follow.faceForward = true;
		GameObject oblique = Go("ObliqueCamera", 0f, 5f, -10f);
		oblique.transform.localEulerAngles = new Vector3(20f, 0f, 0f);
		Add<Camera>(oblique);
		// The water object exists only as the plane transform handed to ObliqueNear.
		Add<ObliqueNear>(oblique).plane = Go("water").transform;
		Add<textColor>(Label("title", 0.5f, 0.9f, city)).txtColor = new Color(1f, 0.8f, 0f);
		loadCity load = Add<loadCity>(Gui("loadCity", 0.9f, 0.5f));
		load.loadingGO = loading;
		load.nameInfo = city;

		Add<MuzzleFlashAnimate>(Go("muzzleFlash"));
		Add<ExplosionTrail>(Go("trail"));
		Add<ExplosionLine>(Go("line"));
		// Engine.Prefab supplies the object that receives the shockwave and refract scripts and
		// becomes the cage's explPrefab.
		GameObject explosion = Engine.Prefab("explosion");
		Add<ElectricShockwave>(explosion);
		Add<ScaleAndDestroyRefractSphere>(explosion);
		GameObject cage = Go("cage", 0f, 0f, 20f);
		Add<Collider>(cage);
		Add<ExplosionTestCage>(cage).explPrefab = explosion;
	}
}
