/*
 * Drives whole games through a Session: each test starts a level, steers the player with touches
 * or with Play until a condition on Look's printout holds, then checks printed labels, ad and
 * Tapjoy lines and values saved through HSSecure. Judging by the assertions after each call,
 * Play(true, ...) lets the player catch cubes of its own colour and Play(false, ...) lets another
 * colour hit it. A fresh session starts with a balance of 100 cubes, so the expected balances
 * below are 100 plus or minus what each test earns or spends.
 */
using System.Linq;
using GoogleMobileAds.Api;
using TapjoyUnity;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// The result panel in the printout marks a lost game.
	/// </summary>
	static bool ResultShown (Session game) { return game.Look().Contains("panel ngResult"); }

	/// <summary>
	/// Reaches the result screen at level 1 by letting a cube of another colour hit the player.
	/// </summary>
	static Session AtResult () {
		Session game = new Session();
		game.StartGame(1);
		game.Play(false, () => ResultShown(game));
		return game;
	}

	/// <summary>
	/// Look prints a label's line breaks as backslash-n, so expected popup and toast texts are
	/// escaped the same way.
	/// </summary>
	static string Popup (string text) { return "label ngPopupMessage: " + text.Replace("\n", "\\n"); }
	static string Toast (string text) { return "label ngToastPopupText: " + text.Replace("\n", "\\n"); }

	[Fact]
	public void Warm_up_teaches_the_arrows_then_one_catch_clears_it () {
		using (Session game = new Session()) {
			Assert.Contains("label ngWarmingUpTxt: WARMING UP", game.StartGame(0) + game.Look());
			// After the 3-second intro the first arrow and its hint show; each arrow click then
			// brings the next one.
			string printed = game.Run("wait 3", "look");
			Assert.Contains("sprite ngGoRight", printed);
			Assert.Contains(Toast(HSLanguage.htp_left), printed);

			printed = game.Run("click goRightButtonHandler", "wait 0.6", "look");
			Assert.DoesNotContain("ngGoRight", printed);
			Assert.Contains("sprite ngGoLeft", printed);
			Assert.Contains(Toast(HSLanguage.htp_right), printed);

			Assert.Contains(Toast(HSLanguage.htp_content), game.Run("click goLeftButtonHandler", "wait 0.6", "look"));
			// The later hints appear only as catches go on; the level-up panel then reports LEVEL
			// 1 and level 1 is saved as the last level.
			game.Play(true, () => game.Look().Contains(Toast(HSLanguage.htp_other)), 5);
			game.Play(true, () => game.Look().Contains(Toast(HSLanguage.htp_same)), 5);

			game.Play(true, () => game.Look().Contains("panel ngLevelUp"));
			Assert.Contains("label ngLevelTxt: LEVEL 1", game.Run("wait 2.6", "look"));
			Assert.Equal(1, HSSecure.GetInt("tempLastLevel", 0));
		}
	}

	[Fact]
	public void Touch_rolls_the_player_toward_it () {
		using (Session game = new Session()) {
			game.StartGame(1);
			float start = Session.PlayerCube.transform.position.x;
			// Touching at x 460 on the 480-pixel-wide screen is near its right edge and x 20 near
			// its left, so the player must move more than half a unit each way.
			game.Run("touch 460", "wait 0.3");
			float right = Session.PlayerCube.transform.position.x;
			game.Run("release", "touch 20", "wait 0.6", "release");
			Assert.True(right > start + 0.5f);
			Assert.True(Session.PlayerCube.transform.position.x < right - 0.5f);
		}
	}

	[Fact]
	public void Own_colour_scores_and_enough_catches_clear_the_level_and_save_it () {
		using (Session game = new Session()) {
			game.StartGame(1);
			// One catch counts 1 of the 5 the level needs and adds 1 to the game score.
			game.Play(true, () => game.Look().Contains("label ngLevelScore: 1/5"));
			Assert.Contains("label ngGameScore: 1", game.Look());

			game.Play(true, () => game.Look().Contains("panel ngLevelUp"));
			Assert.Contains("label ngLevelTxt: LEVEL 2", game.Run("wait 2.6", "look"));
			// Five catches save level 2 as last and best level, 5 as last and best score, and a
			// cube balance of 100 + 5 = 105.
			Assert.Equal(2, HSSecure.GetInt("tempLastLevel", 0));
			Assert.Equal(2, HSSecure.GetInt("tempBestLevel", 0));
			Assert.Equal(5, HSSecure.GetInt("tempLastScore", 0));
			Assert.Equal(5, HSSecure.GetInt("tempBestScore", 0));
			Assert.Equal(105, HSSecure.GetInt("cubeScore", 0));
		}
	}

	[Fact]
	public void Cubes_caught_before_a_wrong_hit_go_to_Tapjoy () {
		using (Session game = new Session()) {
			game.StartGame(1);
			game.Play(true, () => game.Look().Contains("label ngLevelScore: 2/5"));
			// The two cubes caught before the losing hit are awarded at once: 100 + 2 = 102, shown
			// on the result panel and saved.
			Assert.Contains("[Tapjoy] award 2: balance 102", game.Play(false, () => ResultShown(game)));
			Assert.Contains("label ngProtectCount: CUBE X 102", game.Look());
			Assert.Equal(102, HSSecure.GetInt("cubeScore", 0));
		}
	}

	[Fact]
	public void Another_colour_ends_the_game_on_the_result_screen () {
		using (Session game = new Session()) {
			// A best score saved beforehand is shown unchanged beside the 0 scored, and the shield
			// hint follows shortly after the result.
			HSSecure.SetInt("tempBestScore", 7);
			game.StartGame(1);
			game.Play(false, () => ResultShown(game));
			string printed = game.Look();
			Assert.Contains("label ngYouScore: 0", printed);
			Assert.Contains("label ngBestScore: 7", printed);
			Assert.Contains("label ngProtectCount: CUBE X 100", printed);
			Assert.Contains(Toast(HSLanguage.useProtect), game.Run("wait 0.6", "look"));
		}
	}

	[Fact]
	public void A_shield_absorbs_one_wrong_hit () {
		using (Session game = new Session()) {
			HSSecure.SetInt("isProtect", 1);
			Assert.Contains("sprite ngProtectIcon", game.StartGame(1) + game.Look());
			// The wrong hit is absorbed: no result panel, the shield icon gone, the player half
			// transparent and the saved shield cleared; later catches see it opaque again with the
			// game still running.
			game.Play(false, () => game.Look().Contains("label ngWarmingUpTxt: PROTECTED"));
			string printed = game.Look();
			Assert.DoesNotContain("panel ngResult", printed);
			Assert.DoesNotContain("ngProtectIcon", printed);
			Assert.Equal(0.5f, Session.PlayerCube.renderer.material.color.a);
			Assert.Equal(0, HSSecure.GetInt("isProtect", 1));
			game.Play(true, () => Session.PlayerCube.renderer.material.color.a == 1, 2.5f);
			Assert.True(Session.Game.isGame);
		}
	}

	[Fact]
	public void Result_applies_a_shield_for_10_cubes_once () {
		using (Session game = AtResult()) {
			// A shield costs 10 cubes, 100 - 10 = 90; a second click finds it already applied and
			// spends nothing.
			string printed = game.Run("click applyProtectInResult", "look");
			Assert.Contains("[Tapjoy] spend 10: balance 90", printed);
			Assert.Contains(Toast(HSLanguage.appliedProtect), printed);
			Assert.Contains("label ngProtectCount: CUBE X 90", printed);
			Assert.Equal(1, HSSecure.GetInt("isProtect", 0));
			Assert.Equal(90, HSSecure.GetInt("cubeScore", 0));

			printed = game.Run("click applyProtectInResult", "look");
			Assert.Contains(Popup(HSLanguage.protectAlreadyApplied), printed);
			Assert.DoesNotContain("spend", printed);
		}
	}

	[Fact]
	public void Result_shield_needs_10_cubes () {
		using (Session game = new Session()) {
			HSSecure.SetInt("tempLastLevel", 1);
			game.Run("wait 3");
			// A balance of 9 is one short of the price of 10, so the purchase shows a popup and
			// saves no shield.
			HSSecure.SetInt("cubeScore", 9);
			game.Run("click GameButtonHandler", "wait 0.2");
			game.Play(false, () => ResultShown(game));
			string printed = game.Run("click applyProtectInResult", "look");
			Assert.Contains(Popup(HSLanguage.protectNeedCube), printed);
			Assert.Equal(0, HSSecure.GetInt("isProtect", 0));
		}
	}

	[Fact]
	public void Result_offline_asks_for_the_network_for_a_shield_and_a_free_charge () {
		using (Session game = new Session()) {
			// With Tapjoy offline both the shield purchase and the free charge end on the network
			// popup, which is closed between the two clicks.
			Tapjoy.Offline = true;
			game.StartGame(1);
			game.Play(false, () => ResultShown(game));
			Assert.Contains(Popup(HSLanguage.networkNoAccess), game.Run("click applyProtectInResult", "look"));
			Assert.Equal(0, HSSecure.GetInt("isProtect", 0));

			string printed = game.Run("click popupCloseButtonHandler", "click freeChargeButtonHandler", "look");
			Assert.Contains("InsufficientCurrency request failed", printed);
			Assert.Contains(Popup(HSLanguage.networkNoAccess), printed);
		}
	}

	[Fact]
	public void Result_free_charge_shows_the_reward_ad_and_the_charged_cubes () {
		using (Session game = AtResult()) {
			// A free charge shows the reward content and adds 10 cubes: 100 + 10 = 110.
			string printed = game.Run("click freeChargeButtonHandler", "look");
			Assert.Contains("[Tapjoy] InsufficientCurrency content shown", printed);
			Assert.Contains(Toast(HSLanguage.cubeIsCharged), printed);
			Assert.Contains("label ngProtectCount: CUBE X 110", printed);
			Assert.Equal(110, HSSecure.GetInt("cubeScore", 0));
		}
	}

	[Fact]
	public void Replay_restarts_the_level_and_every_fifth_refresh_brings_a_full_screen_ad () {
		using (Session game = AtResult()) {
			string printed = game.Run("click replayButtonHandler", "look");
			Assert.DoesNotContain("panel ngResult", printed);
			Assert.Contains("label ngLevelTxt: LEVEL 1", printed);
			Assert.Contains("label ngLevelScore: 0/5", printed);
			// Replays 2 to 5 bring no full-screen ad and replay 6 does; every replay returns to
			// level 1.
			for (int replay = 2; replay <= 6; replay++) {
				game.Play(false, () => ResultShown(game));
				printed = game.Run("click replayButtonHandler", "look");
				Assert.Equal(replay == 6, printed.Contains("[AdMob] full-screen ad shown and closed"));
				Assert.Contains("label ngLevelTxt: LEVEL 1", printed);
			}
		}
	}

	[Fact]
	public void With_no_full_screen_ad_the_games_own_panel_shows_and_closes_into_the_level () {
		using (Session game = AtResult()) {
			// With ads failing to load, the sixth replay shows the game's own ad panel instead of
			// the level, and closing it reveals level 1.
			InterstitialAd.FailLoads = true;
			for (int replay = 1; replay <= 5; replay++) {
				game.Run("click replayButtonHandler");
				game.Play(false, () => ResultShown(game));
			}
			string printed = game.Run("click replayButtonHandler", "look");
			Assert.Contains("panel ngMyAD", printed);
			Assert.DoesNotContain("LEVEL 1", printed);
			printed = game.Run("click removeMyAD", "look");
			Assert.DoesNotContain("ngMyAD", printed);
			Assert.Contains("label ngLevelTxt: LEVEL 1", printed);
		}
	}

	[Fact]
	public void Clearing_level_50_saves_51_and_opens_the_ending () {
		using (Session game = new Session()) {
			// Clearing level 50 saves 51 as last and best level and loads the ending scene.
			HSSecure.SetInt("tempBestLevel", 50);
			game.StartGame(50);
			game.Play(true, () => game.Look().Contains("scene ending"));
			Assert.Equal(51, HSSecure.GetInt("tempLastLevel", 0));
			Assert.Equal(51, HSSecure.GetInt("tempBestLevel", 0));
		}
	}

	[Fact]
	public void Effects_play_where_the_code_asks_and_then_park_off_screen () {
		using (Session game = new Session()) {
			game.StartGame(1);
			game.Play(true, () => game.Look().Contains("object pfGoodEffect(Clone) at ("));
			GameObject good = Session.Game.ojGoodEffect;
			// The good effect sits at the player's x, to 3 places, coloured with the first five
			// game colours; 1.1 seconds later it is parked at x -9.
			Assert.Equal(Session.PlayerCube.transform.position.x, good.transform.position.x, 3);
			Assert.Equal(Session.Game.arColor.Take(5), good.GetComponent<ParticleAnimator>().colorAnimation);
			game.Run("wait 1.1");
			Assert.Equal(-9f, good.transform.position.x);

			game.Play(true, () => game.Look().Contains("object pfEffect(Clone) at ("));
			// The other effect prints at y -4.00, whatever its x.
			Assert.Matches(@"object pfEffect\(Clone\) at \([-0-9.]+, -4.00,", game.Look());
		}
	}
}
