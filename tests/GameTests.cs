/*
 * Checks the game through Player's Open and Do and through the engine's static state. Because that
 * state is static, the constructor resets it before each test.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using I2.Loc;
using CloudOnce;
using CloudOnce.Internal;
using Xunit;

// The engine's state is static, so these run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {
	public GameTests () {
		Engine.Reset ();
		// Engine.Reset leaves this static alone. Without clearing it, me would still point to a
		// control from an earlier test.
		GameModeControl.me = null;
	}

	[Fact]
	public void EmergencyCallShowsTheCurrentLanguageInItsFont () {
		string screen = Player.Open ("--language", "Korean");
		Assert.Contains ("emergency: 긴급 전화: 디키 그린리프가", screen);
		Assert.EndsWith ("font: NotoSansKR-SDF", screen);
	}

	[Fact]
	public void NamesSwapOnlyThroughTheOneArgumentGetWhenKillDickeyIsTwo () {
		LocalizationManager.CurrentLanguage = "Korean";
		PlayerPrefs.SetInt ("KillDickey", 1);
		Assert.Contains ("디키 그린리프", ScriptLocalization.Get ("LB_FIRST_EMERGENCY"));
		// This setter writes the pref that the line above wrote directly. At 2, the one-argument
		// Get swaps the name, and passing false keeps the usual one.
		CloudVariables.KillDickey = 2;
		Assert.Contains ("신지 이카리", ScriptLocalization.Get ("LB_FIRST_EMERGENCY"));
		Assert.Contains ("디키 그린리프", ScriptLocalization.Get ("LB_FIRST_EMERGENCY", false));
	}

	[Fact]
	public void ASecondGameModeControlDestroysItself () {
		Player.Open ();
		GameModeControl first = GameModeControl.me;
		GameModeControl second = new GameObject ().AddComponent<GameModeControl> ();
		Engine.RunFrame ();
		Assert.True (second.gameObject.destroyed);
		Assert.Same (first, GameModeControl.me);
	}

	[Theory]
	[InlineData ("MOBILE", "iPad13,4", "IPAD")]
	[InlineData ("MOBILE", "iPhone14,2", "IPHONE")]
	[InlineData ("STEAM", "iPad13,4", "IPHONE")]
	public void AnIPadCountsOnlyInMobileMode (string mode, string device, string found) {
		// An iPad model is reported as IPAD only in MOBILE mode, and as IPHONE on STEAM.
		Assert.Contains ("device: " + found, Player.Open ("--mode", mode, "--device", device));
	}

	[Fact]
	public void TheSoftwareCursorTakesItsHotspotFromTheTextureSize () {
		Player.Open ();
		Assert.Same (GameModeControl.me.MouseTexture, Cursor.texture);
		// A 32×32 mouse texture is expected to give the hotspot (19, 10).
		Assert.Equal (19f, Cursor.hotspot.x);
		Assert.Equal (10f, Cursor.hotspot.y);
		Assert.Equal (CursorMode.ForceSoftware, Cursor.mode);
	}

	[Fact]
	public void OnDesktopOnlyAHoldOfOneAndAHalfSecondsQuits () {
		Player.Open ("--mode", "STEAM");
		// A 1.4 s hold is 90 frames, which is short of the threshold. The bare esc in between
		// releases the key, so the second 1.4 s hold doesn't add to the first.
		Player.Do ("esc 1.4");
		Player.Do ("esc");
		Assert.DoesNotContain ("quit", Player.Do ("esc 1.4"));
		Assert.EndsWith ("quit", Player.Do ("esc 1.5"));
	}

	[Fact]
	public void BackOnTheMenuClosesTheCreditsElseQuits () {
		Player.Open ("--mode", "MOBILE", "--scene", "0");
		// While the menu blocks touches, back leaves the credits on. Once touches are allowed, the
		// first back closes the credits and the next one quits.
		MenuControl.me.IsTouchAvailable = false;
		Player.Do ("credits");
		Assert.EndsWith ("credits: on", Player.Do ("esc"));
		MenuControl.me.IsTouchAvailable = true;
		Assert.EndsWith ("credits: off", Player.Do ("esc"));
		Assert.EndsWith ("quit", Player.Do ("esc"));
	}

	[Fact]
	public void BackInTheGameAsksToRestart () {
		Player.Open ("--mode", "MOBILE", "--scene", "1");
		// In scene 1, back opens the restart alert and blocks touches, and cancel lifts the block.
		// A second back while the alert is open closes it and keeps the scene. Then ok loads scene
		// 0, and touches are free each time.
		Assert.Contains ("alert: " + ScriptLocalization.Get ("LB_ALERT_RESTART"), Player.Do ("esc"));
		Assert.False (GameController.me.IsTouchAvailable);
		Player.Do ("cancel");
		Assert.True (GameController.me.IsTouchAvailable);
		Player.Do ("esc");
		Assert.Equal ("scene: 1\ncredits: off", Player.Do ("esc"));
		Assert.True (GameController.me.IsTouchAvailable);
		Player.Do ("esc");
		Assert.Equal ("scene: 0\ncredits: off", Player.Do ("ok"));
		Assert.True (GameController.me.IsTouchAvailable);
	}

	[Fact]
	public void EachAchievementIsOneHandleBoundToItsCloudId () {
		foreach (var property in typeof(Achievements).GetProperties ()) {
			var achievement = (UnifiedAchievement)property.GetValue (null);
			// A second read must return the same instance, not a new handle.
			Assert.Same (achievement, property.GetValue (null));
			Assert.Equal (property.Name, achievement.InternalId);
			Assert.Equal (typeof(CloudIDs.AchievementIDs).GetProperty (property.Name).GetValue (null), achievement.PlatformId);
		}
	}

	[Fact]
	public void EachCloudVariableKeepsItsOwnValueUnderItsName () {
		var properties = typeof(CloudVariables).GetProperties ();
		// Reset clears PlayerPrefs, so every variable starts at 0. Distinct values i + 1 show
		// whether two properties share a key.
		Assert.All (properties, property => Assert.Equal (0, property.GetValue (null)));
		for (int i = 0; i < properties.Length; i++)
			properties [i].SetValue (null, i + 1);
		for (int i = 0; i < properties.Length; i++)
			Assert.Equal (i + 1, PlayerPrefs.GetInt (properties [i].Name, 0));
		CloudVariables.Bonus = 3;
		// The compound assignment reads through the pref and then writes back, 3 + 5 = 8.
		CloudVariables.Bonus += 5;
		Assert.Equal (8, CloudVariables.Bonus);
	}
}
