/*
 * Each test opens a session in the ending scene, waits for its analytics screen report, then
 * clicks one button and checks what is printed.
 */
using Xunit;

public class EndingTests {
	static Session AtEnding () {
		Session game = new Session("ending");
		Assert.Contains("[Analytics] screen ending", game.Run("wait 0.1"));
		return game;
	}

	[Fact]
	public void Home_goes_to_the_menu () {
		using (Session game = AtEnding()) {
			Assert.Contains("scene menu", game.Run("click homeButtonHandler", "look"));
		}
	}

	[Fact]
	public void Rate_opens_the_store_page () {
		using (Session game = AtEnding()) {
			Assert.Contains("[Application] OpenURL https://play.google.com/store/apps/details?id=", game.Run("click evaluationButtonHandler"));
		}
	}

	[Fact]
	public void Share_starts_the_share_intent () {
		using (Session game = AtEnding()) {
			string printed = game.Run("click shareButtonHandler");
			// The intent prints as its class name followed by each setter called on it, minus the
			// setter's first three letters.
			Assert.Contains("[Android] startActivity android.content.Intent { action(android.intent.action.SEND)", printed);
			Assert.Contains("extra(android.intent.extra.TEXT, " + HSLanguage.shareContent + ")", printed);
		}
	}
}
