/*
 * Starts a fresh Session at the logo scene and checks its printed log for the startup services,
 * the hand-over to the menu, and, with ADPurchase saved, no launch content or banner.
 */
using Xunit;

public class LogoTests {
	[Fact]
	public void Logo_starts_the_services_and_hands_over_to_menu_after_its_splash () {
		using (Session game = new Session()) {
			string printed = game.Run("wait 2.4", "look");
			Assert.Contains("[Analytics] session started", printed);
			Assert.Contains("[Analytics] screen logo", printed);
			Assert.Contains("[Tapjoy] connected", printed);
			Assert.Contains("[Tapjoy] AppLaunch content shown", printed);
			Assert.Contains("[Play Games] signed in", printed);
			Assert.Contains("scene logo", printed);

			// After 2.4 s the logo still shows, and 0.2 s more (2.6 s in all) reaches the menu.
			printed = game.Run("wait 0.2", "look");
			Assert.Contains("scene menu", printed);
			Assert.Contains("label level: 0", printed);
		}
	}

	[Fact]
	public void Launch_notice_is_not_shown_once_no_ads_was_bought () {
		using (Session game = new Session()) {
			HSSecure.SetInt("ADPurchase", 1);
			string printed = game.Run("wait 3");
			Assert.Contains("[Tapjoy] connected", printed);
			Assert.DoesNotContain("AppLaunch", printed);
			Assert.DoesNotContain("[AdMob] banner", printed);
		}
	}
}
