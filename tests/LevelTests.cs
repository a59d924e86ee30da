/*
 * Drives level scenes through host commands and checks the in-level HUD, the result panels, the
 * chain of levels reached through next, how a level fits the screen, the car with its shadow and
 * cameras, and the cage explosion. Each test begins on a clean engine through Start or Host.Start.
 * It then reads objects back by name through the GameTest helpers, so each assertion sees the
 * state right after the commands before it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void TheHudSlidesTheMiniMenuPausesRestartsAndLeaves()
	{
		Start("japonia");
		Play("click menuHide", "wait 0.5");
		// Each click of menuHide slides the small menu holder: the first moves it to x -0.5, the
		// second brings it back to 0.
		Assert.Equal(-0.5f, Position("menuholder").x, 4);
		Play("click menuHide", "wait 0.5");
		Assert.Equal(0f, Position("menuholder").x, 4);
		Play("click menu");
		// Opening the big menu sets timeScale to 0. Since Time.deltaTime is 0.02 times timeScale,
		// tweens and timers gain no time while the menu is open, so return and restart must both
		// set it back to 1.
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0f, Position("bigmenuholder").x);
		Assert.True(Active("blur"));
		Play("click return");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(-3f, Position("bigmenuholder").x);
		Assert.False(Active("blur"));
		Play("click menu", "click restart");
		// Two lines: one from the load made by Start and one from the restart.
		Assert.Equal(2, Engine.log.Count(line => line == "level japonia"));
		Assert.Equal(1f, Time.timeScale);
		Play("click menu", "click mmenu");
		Assert.Equal("zerowanie", Level);
		Assert.Equal(1f, Time.timeScale);
	}

	[Theory]
	[InlineData("1", "japonia", "menuWin", "chiny")]
	[InlineData("1", "moskwa", "menuWin", "demo")]
	[InlineData("0", "moskwa", "menuWin", "norwegia")]
	[InlineData("0", "karaiby", "menuWin", "kanion")]
	[InlineData("0", "ny", "menuWin", "mapa")]
	[InlineData("0", "japonia", "menuFail", "zerowanie")]
	public void NextFollowsTheLevelChain(string demo, string level, string panel, string next)
	{
		// With isDemo=1 the chain ends early, so next after moskwa leads to demo, while with
		// isDemo=0 it goes on to norwegia. The fail panel's next leads to zerowanie.
		Start(level, "isDemo=" + demo);
		Play("send " + panel + " show", "click next");
		Assert.Equal(next, Level);
	}

	[Fact]
	public void PanelsStartHiddenShowOnRequestAndTheDotsPulse()
	{
		Start("japonia");
		// Every panel part and badge starts inactive; only the show messages turn them on.
		Assert.False(Active("winPanel") || Active("points") || Active("badge1") || Active("next") || Active("failPanel") || Active("dotBadge"));
		Play("send menuWin show", "send menuFail show", "send BigDotsPanel show");
		Assert.True(Active("winPanel") && Active("city") && Active("badge3") && Active("failPanel") && Active("dotLocked"));
		Play("send BigDotsPanel startAnim", "wait 0.52");
		// Mid-pulse the x scale lies between the 0.06 rest size and the 0.08 peak. Both axes keep
		// a 2:3 ratio, 0.08 by 0.12 at the peak and 0.06 by 0.09 at rest.
		Assert.InRange(Get("BigDotsPanel").transform.localScale.x, 0.069f, 0.0705f);
		Play("wait 0.56");
		Assert.Equal(0.08f, Get("BigDotsPanel").transform.localScale.x, 4);
		Assert.Equal(0.12f, Get("BigDotsPanel").transform.localScale.y, 4);
		Play("wait 1.1");
		Assert.Equal(0.06f, Get("BigDotsPanel").transform.localScale.x, 4);
		Assert.Equal(0.09f, Get("BigDotsPanel").transform.localScale.y, 4);
	}

	[Fact]
	public void LoadCityLoadsItsLevelAndIgnoresAnUnknownName()
	{
		Start("kanion");
		Play("touch loadCity");
		// The touch reloads kanion, so its load line appears twice. An unknown nameInfo must
		// neither show the loading overlay nor add another level line.
		Assert.Equal(2, Engine.log.Count(line => line == "level kanion"));
		Get("loadCity").GetComponent<loadCity>().nameInfo = "atlantis";
		Play("click loadCity");
		Assert.False(Active("loading"));
		Assert.Equal(2, Engine.log.Count(line => line.StartsWith("level ")));
	}

	[Theory]
	[InlineData(1280, 720, 1.78f, "big")]
	[InlineData(720, 1280, 1.78f, "small")]
	[InlineData(1280, 800, 1.6f, "big")]
	[InlineData(800, 1280, 1.6f, "small")]
	[InlineData(1024, 768, 1.33f, "medium")]
	[InlineData(480, 640, 1.33f, "verySmall")]
	[InlineData(2000, 1000, 1.33f, "big")]
	public void TheLevelFitsTheScreen(int width, int height, float background, string font)
	{
		// Host.Start with a screen size is called in place of the helper Start, so no stored
		// settings are written for this run.
		Engine.Reset();
		Host.Start("japonia", width, height);
		// The background scale follows the long side over the short side, so 720x1280 gets the
		// same 1.78 as 1280x720. A 2000x1000 screen, ratio 2, gets 1.33 rather than 2.
		Assert.Equal(background, Get("Background").transform.localScale.x);
		Assert.Equal(font, Get("score").guiText.font.name);
		// All three cameras keep orthographic size 7.5 at every screen size.
		Assert.All(new[] { "GuiCamera", "Main Camera", "OverlayCamera" }, name => Assert.Equal(7.5f, Get(name).camera.orthographicSize));
	}

	[Fact]
	public void TheCarItsShadowAndTheCamerasFollowTheScene()
	{
		Start("japonia");
		GameObject car = Get("car");
		Assert.Contains(car.renderer.material.mainTexture.name, new[] { "car0", "car1", "car2" });
		car.transform.position = new Vector3(4f, 0f, 6f);
		Play("wait 0.02");
		Vector3 forward = car.transform.forward;
		// One frame later the shadow sits halfway between the car position and its forward vector,
		// with forward.z subtracted and y at 0.1. For a forward of (0,0,1) that gives (2, 0.1,
		// 2.5).
		Assert.Equal(new Vector3((4f + forward.x) / 2f, 0.1f, (6f - forward.z) / 2f).ToString(), Position("shadow").ToString());
		Assert.Equal(car.transform.position, Position("carCamera"));
		Assert.Equal(forward.ToString(), Get("carCamera").transform.forward.ToString());
		Assert.Equal(Position("Main Camera"), Position("music"));
		Assert.Equal(new Color(1f, 0.8f, 0f), Get("title").guiText.material.color);
		Camera oblique = Get("ObliqueCamera").camera;
		Vector3 onPlane = oblique.worldToCameraMatrix.MultiplyPoint(new Vector3(3f, 0f, 5f));
		Vector4 clip = oblique.projectionMatrix * new Vector4(onPlane.x, onPlane.y, onPlane.z, 1f);
		// A point on the y=0 plane maps to clip depth -1, the near plane, so the oblique camera's
		// near plane lies along the ground.
		Assert.Equal(-1f, clip.z / clip.w, 3);
	}

	[Fact]
	public void TheCageExplodesForThePlayerAndTheEffectsRunOut()
	{
		Start("japonia");
		Vector3 flash = Get("muzzleFlash").transform.localScale;
		// The muzzle flash starts with a scale within 0.5 to 1.5 and a z angle within 0 to 90, and
		// differs one frame later; the line is shown for one frame only.
		Assert.InRange(flash.x, 0.5f, 1.5f);
		Assert.InRange(Get("muzzleFlash").transform.localEulerAngles.z, 0f, 90f);
		Play("wait 0.02");
		Assert.NotEqual(flash, Get("muzzleFlash").transform.localScale);
		Assert.True(Active("line"));
		Play("wait 0.02");
		Assert.False(Active("line"));
		// A trigger from Platform spawns no explosion; a trigger from car spawns one about 1.9 s
		// later.
		Play("trigger cage Platform");
		Assert.DoesNotContain(Engine.Objects, o => o.name == "explosion(Clone)");
		Play("trigger cage car", "wait 1.9");
		GameObject explosion = Engine.Objects.Single(o => o.name == "explosion(Clone)");
		Assert.True(explosion.activeSelf);
		Assert.InRange(explosion.transform.localScale.x, 4.5f, 5f);
		Assert.True(Position("trail").y > 1f);
		Play("wait 0.1");
		// 0.1 s later the explosion is deactivated and removed from Engine.Objects. The trail then
		// falls to -1 or lower and stays there.
		Assert.False(explosion.activeSelf);
		Assert.DoesNotContain(explosion, Engine.Objects);
		Play("wait 1");
		float fallen = Position("trail").y;
		Assert.True(fallen <= -1f);
		Play("wait 0.5");
		Assert.Equal(fallen, Position("trail").y);
	}
}
