/*
 * Checks rules that need little or no scene: the carousel fade in scene as, HSArray.shuffle,
 * LevelData's stage maps, ColorData's per-level colours, HSLanguage's language switch, and calls
 * that open pages or restore purchases.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RulesTests {
	[Fact]
	public void Carousel_items_fade_with_their_distance_from_the_centre () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			// Seven title taps open scene as. There the centre item2 is fully opaque, and item3
			// and item4 fade to 0.82 and 0.65.
			for (int i = 0; i < 7; i++) game.Run("click titleHandler");
			string printed = game.Run("wait 0.1", "look");
			Assert.Contains("widget item2 alpha 1.00", printed);
			Assert.Contains("widget item3 alpha 0.82", printed);
			Assert.Contains("widget item4 alpha 0.65", printed);
		}
	}

	[Fact]
	public void Shuffle_keeps_the_items_and_can_leave_one_in_place () {
		bool lastStayed = false;
		for (int n = 0; n < 200; n++) {
			int[] items = { 0, 1, 2 };
			HSArray.shuffle(items);
			Assert.Equal(new[] { 0, 1, 2 }, items.OrderBy(i => i));
			// Over 200 shuffles of three items the last item must stay put at least once, so the
			// shuffle may leave an item in place.
			lastStayed |= items[2] == 2;
		}
		Assert.True(lastStayed);
	}

	[Fact]
	public void Level_data_has_51_stages_and_answers_stage_0_outside_them () {
		LevelData data = new LevelData(new Rect(-3, -5, 6, 10));
		// The 167 maps are spread over stages 0 to 50, and each square's first value is 1.2.
		// Stages 51 and -1 return the same list as stage 0.
		Assert.Equal(167, data.levels.Count);
		for (int stage = 0; stage <= 50; stage++) {
			List<float[][]> maps = data.getLevelData(stage);
			Assert.NotEmpty(maps);
			Assert.All(maps, map => Assert.Contains(map, data.levels));
			Assert.All(maps.SelectMany(map => map), square => Assert.Equal(1.2f, square[0]));
		}
		Assert.Same(data.getLevelData(0), data.getLevelData(51));
		Assert.Same(data.getLevelData(0), data.getLevelData(-1));
	}

	[Fact]
	public void Each_level_has_four_different_cube_colours_and_a_background_unlike_them () {
		ColorData colours = new ColorData();
		for (int level = 0; level <= 50; level++) {
			List<Color> c = colours.getColorArray(level);
			Assert.True(c.Count >= 6);
			// The first five colours are distinct, repeated calls give an equal list, and the
			// first colour changes from one level to the next.
			Assert.Equal(5, c.Take(5).Distinct().Count());
			Assert.Equal(c, colours.getColorArray(level));
			if (level > 0) Assert.NotEqual(colours.getColorArray(level - 1)[0], c[0]);
		}
	}

	[Fact]
	public void Texts_are_Korean_for_Korean_and_stay_English_for_a_language_not_known () {
		string english = HSLanguage.gcNeedLogin;
		Session.InLanguage("es_ES.UTF-8", () => {
			// Spanish is recognised but has no texts, so the English ones stay; InLanguage
			// restores the English texts afterwards.
			HSLanguage.init();
			Assert.Equal("Spanish", HSLanguage.lang);
			Assert.Equal(english, HSLanguage.gcNeedLogin);
		});
		Session.InLanguage("ko_KR.UTF-8", () => {
			HSLanguage.init();
			Assert.Equal("게임 센터에 로그인 해주세요!", HSLanguage.gcNeedLogin);
			Assert.Equal("보호막을 사용하세요!", HSLanguage.useProtect);
		});
		Assert.Equal(english, HSLanguage.gcNeedLogin);
	}

	[Fact]
	public void Public_calls_that_nothing_calls_still_work () {
		using (Session game = new Session()) {
			game.Run("wait 3");
			string printed = game.Printed(() => {
				HSShare.facebook();
				HSEvaluate.ios();
				HSIAB.restore();
			});
			Assert.Contains("OpenURL http://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&link=http%3A%2F%2F", printed);
			Assert.Contains("&caption=&description=Roll+the+cube+with+exciting+colors!!!&redirect_uri=http://", printed);
			Assert.Contains("OpenURL https://itunes.apple.com/app/id1031071533?mt=8", printed);
			Assert.Contains("IAB=======onRestoreTransactionsFinished>True", printed);

			Assert.Equal(new Vector3(0, 0, 0), HSMatrix.mainWorldToNguiWorld(new Vector3(0, 0, 0)));
			Assert.Equal(new Vector3(0.6f, -1, 0), HSMatrix.mainWorldToNguiWorld(new Vector3(3, -5, 0)));
		}
	}
}
