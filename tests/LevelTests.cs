/*
 * Opens the level-select scene with a chosen last and best level and checks its arrows, lock,
 * start and exit buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LevelTests {
	static Session AtLevelScene (int last, int best) {
		Session game = new Session();
		// Both levels are saved before the 3-second intro; the level scene then opens on the last
		// level and locks those above the best.
		HSSecure.SetInt("tempLastLevel", last);
		HSSecure.SetInt("tempBestLevel", best);
		game.Run("wait 3", "click levelButtonHandler", "wait 0.1");
		return game;
	}

	[Fact]
	public void Arrows_stay_in_1_to_50_and_show_the_levels_colours () {
		using (Session game = AtLevelScene(1, 1)) {
			// Left at level 1 stays at 1; 49 right clicks reach 50 and one more stays there,
			// showing cubes c0 to c3 at the origin in level 50's first four colours.
			Assert.Contains("label levelText: LEVEL 1", game.Run("click leftArrowHandler", "look"));
			for (int i = 0; i < 49; i++) game.Run("click rightArrowHandler");
			string printed = game.Run("click rightArrowHandler", "look");
			Assert.Contains("label levelText: LEVEL 50", printed);
			List<Color> colours = new ColorData().getColorArray(50);
			for (int i = 0; i < 4; i++) Assert.Contains("object c" + i + " at (0.00, 0.00, 0.00) " + colours[i], printed);
		}
	}

	[Fact]
	public void A_level_past_the_best_is_locked_and_an_unlocked_one_starts_the_game () {
		using (Session game = AtLevelScene(3, 2)) {
			// Last level 3 is above best level 2, so start shows the lock popup and stays in the
			// level scene; one step left reaches 2, which starts the game and is saved as last.
			string printed = game.Run("click startButtonHandler", "wait 0.1", "look");
			Assert.Contains("sprite locker", printed);
			Assert.Contains("label ngPopupMessage: " + HSLanguage.lockedLevel, printed);
			Assert.Contains("scene level", printed);

			printed = game.Run("click popupCloseButtonHandler", "click leftArrowHandler", "look");
			Assert.DoesNotContain("sprite locker", printed);
			Assert.Contains("scene game", game.Run("click startButtonHandler", "wait 0.2", "look"));
			Assert.Equal(2, HSSecure.GetInt("tempLastLevel", 0));
		}
	}

	[Fact]
	public void Cancel_and_Back_go_to_the_menu () {
		using (Session game = AtLevelScene(2, 2)) {
			Assert.Contains("scene menu", game.Run("click cancelButtonHandler", "look"));
			game.Run("click levelButtonHandler", "wait 0.1");
			Assert.Contains("scene menu", game.Run("key escape", "look"));
		}
	}
}
