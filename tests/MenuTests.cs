/*
 * Clicks each menu button's handler after the 3 s splash, then checks the printed log and the
 * values saved through HSSecure. Tests that need a service to fail or succeed first set a static
 * switch such as PlayGamesPlatform.RefuseSignIn, HSIAB.IsInited or SoomlaStore.TestPays. Each
 * Session has its own preferences file.
 */
using System.Linq;
using System.Text.RegularExpressions;
using GooglePlayGames;
using Soomla.Store;
using Xunit;

public class MenuTests {
	[Fact]
	public void Rank_reports_the_best_score_and_shows_the_leaderboard () {
		using (Session game = new Session()) {
			// This is set before the first command, so the saved best score of 42 is what the rank
			// button reports.
			HSSecure.SetInt("tempBestScore", 42);
			string printed = game.Run("wait 3", "click rankButtonHandler");
			Assert.Contains("[Play Games] leaderboard " + HSGPGS.leaderboard_id + ": best 42", printed);
		}
	}

	[Fact]
	public void Rank_without_sign_in_asks_to_log_in () {
		using (Session game = new Session()) {
			// Sign-in fails, so the rank click shows the login popup in place of the leaderboard.
			PlayGamesPlatform.RefuseSignIn = true;
			string printed = game.Run("wait 3", "click rankButtonHandler", "look");
			Assert.DoesNotContain("leaderboard", printed);
			Assert.Contains("label ngPopupMessage: " + HSLanguage.gcNeedLogin, printed);
		}
	}

	[Fact]
	public void No_ads_unpaid_buys_nothing () {
		using (Session game = new Session()) {
			// Billing starts unset to check that the no-ads click sets it up; without TestPays the
			// purchase is cancelled, so no popup opens and ADPurchase stays 0.
			HSIAB.IsInited = false;
			string printed = game.Run("wait 3", "click noADButtonHandler", "look");
			Assert.True(HSIAB.IsInited);
			Assert.Contains("purchase cancelled", printed);
			Assert.DoesNotContain("panel ngPopup", printed);
			Assert.Equal(0, HSSecure.GetInt("ADPurchase", 0));
		}
	}

	[Fact]
	public void No_ads_bought_thanks_once_then_says_already_bought_and_shows_no_banner () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			// From here on purchases succeed, so the first no-ads click saves ADPurchase as 1 and
			// thanks the player.
			SoomlaStore.TestPays = true;
			Assert.Contains("label ngPopupMessage: " + HSLanguage.purchaseSuccess, game.Run("click noADButtonHandler", "look"));
			Assert.Equal(1, HSSecure.GetInt("ADPurchase", 0));

			// The popup is closed first; the second click must not buy again, and with ADPurchase
			// at 1 the game scene shows no banner.
			string printed = game.Run("click popupCloseButtonHandler", "click noADButtonHandler", "look");
			Assert.DoesNotContain("bought", printed);
			Assert.Contains("label ngPopupMessage: " + HSLanguage.alreadyPurchased, printed);

			Assert.DoesNotContain("[AdMob] banner shown", game.Run("click GameButtonHandler", "wait 0.2"));
		}
	}

	[Fact]
	public void Share_sends_the_text_in_the_machines_language () {
		string english = HSLanguage.shareContent;
		// The share text is read again under the Korean locale, so it must differ from the English
		// text kept before.
		Session.InLanguage("ko_KR.UTF-8", () => {
			using (Session game = new Session()) {
				string printed = game.Run("wait 3", "click shareButtonHandler");
				Assert.Contains("[Android] startActivity android.content.Intent { action(android.intent.action.SEND) type(text/plain)", printed);
				Assert.NotEqual(english, HSLanguage.shareContent);
				Assert.Contains("extra(android.intent.extra.TEXT, " + HSLanguage.shareContent + ")", printed);
			}
		});
	}

	[Fact]
	public void Rate_more_apps_and_home_page_open_their_addresses () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", game.Run("click evaluationButtonHandler"));
			Assert.Contains("OpenURL https://play.google.com/store/search?q=pub:", game.Run("click moreAppHandler"));
			Assert.Contains("OpenURL http://www.studio.example", game.Run("click torravexHandler"));
		}
	}

	[Fact]
	public void Sound_button_saves_the_setting_turns_the_icon_and_stops_or_starts_the_music () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			string printed = game.Run("click soundButtonHandler", "look");
			Assert.Equal(0, HSSecure.GetInt("isSound", 1));
			Assert.Contains("sprite soundImage: volume_off", printed);
			Assert.DoesNotContain("music menu playing", printed);

			printed = game.Run("click soundButtonHandler", "look");
			Assert.Equal(1, HSSecure.GetInt("isSound", 0));
			Assert.Contains("sprite soundImage: volume_on", printed);
			Assert.Contains("music menu playing", printed);
		}
	}

	[Fact]
	public void Stage_arrows_wrap_in_0_to_20_and_save_the_stage () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			// Stages run from 0 to 20: prev from 0 wraps to 20 and next from 20 wraps back to 0,
			// and each result is saved as tempLastLevel.
			Assert.Contains("label level: 20", game.Run("click prevButtonHandler", "look"));
			Assert.Equal(20, HSSecure.GetInt("tempLastLevel", 0));
			Assert.Contains("label level: 0", game.Run("click nextButtonHandler", "look"));
			Assert.Equal(0, HSSecure.GetInt("tempLastLevel", 20));
		}
	}

	[Fact]
	public void Level_button_needs_a_played_stage_before_it_opens_the_level_scene () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			Assert.Contains("label ngPopupMessage: " + HSLanguage.noLevelToSelect, game.Run("click levelButtonHandler", "look"));
			// Once next moves the stage from 0 to 1, the level button opens the level scene in
			// place of the noLevelToSelect popup.
			Assert.Contains("scene level", game.Run("click nextButtonHandler", "click levelButtonHandler", "wait 0.1", "look"));
		}
	}

	[Fact]
	public void Back_closes_the_popup_and_else_quits () {
		using (Session game = new Session()) {
			game.Run("wait 3", "click levelButtonHandler");
			// Escape with the popup open only closes it; a second escape, with nothing open,
			// quits.
			string printed = game.Run("key escape", "look");
			Assert.DoesNotContain("ngPopup", printed);
			Assert.DoesNotContain("Quit", printed);
			Assert.Contains("[Application] Quit", game.Run("key escape"));
		}
	}

	[Fact]
	public void Title_tapped_seven_times_opens_scene_as () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			// Six taps leave the menu showing, and the seventh opens scene as.
			for (int i = 0; i < 6; i++) game.Run("click titleHandler");
			Assert.Contains("scene menu", game.Look());
			Assert.Contains("scene as", game.Run("click titleHandler", "look"));
		}
	}

	[Fact]
	public void The_cube_behind_the_menu_rolls () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			// This captures the x of the cube's clone. Of ten samples taken one second apart, the
			// first must be found and they must not all be equal.
			string cube = @"object pfPlayer\(Clone\) at \(([-0-9.]+),";
			string[] xs = Enumerable.Range(0, 10).Select(i => Regex.Match(game.Run("wait 1", "look"), cube).Groups[1].Value).ToArray();
			Assert.NotEqual("", xs[0]);
			Assert.NotEqual(1, xs.Distinct().Count());
		}
	}
}
