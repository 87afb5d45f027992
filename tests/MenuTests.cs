/*
 * Checks the menu scripts: page buttons, difficulty choices, play and restart, store links,
 * quitting and the high score, in scenes where a tagged Player is touched onto buttons. menu.page
 * and the Animation clips m1 to m5 show the page, and menutex enables one camera per page. Several
 * tests register a menu level and a game level, so Engine.Load and Application.loadedLevelName
 * show the moves between them.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Host {
	/// <summary>
	/// Pages puts clips m1 to m5 on the menu object so the menu can play its page's clip by name.
	/// </summary>
	static menu Pages() {
		var pages = new GameObject("menu").AddComponent<Animation>();
		foreach (string clip in new[] { "m1", "m2", "m3", "m4", "m5" }) pages.AddClip(new AnimationClip { name = clip }, clip);
		return pages.gameObject.AddComponent<menu>();
	}

	[Fact]
	public void Menu_buttons_turn_the_pages_and_menutex_shows_each_pages_camera() {
		menu m = null;
		menutex tex = null;
		GameObject player = null, blocker = null;
		var buttons = new GameObject[5];
		Transform spark = Prefab("spark");
		Engine.Build(() => {
			m = Pages();
			tex = new GameObject("cameras").AddComponent<menutex>();
			tex.cam1 = new GameObject("cam1").AddComponent<Camera>();
			tex.cam2 = new GameObject("cam2").AddComponent<Camera>();
			tex.cam3 = new GameObject("cam3").AddComponent<Camera>();
			player = Thing("Player", 0, 9, "Player");
			blocker = Thing("blocker", 0, -9);
			blocker.AddComponent<disablebut>();
			Type[] scripts = { typeof(menutc), typeof(menutcback), typeof(menutcoption), typeof(menutcoptionback), typeof(menuoptionback) };
			for (int i = 0; i < 5; i++) {
				buttons[i] = Thing(scripts[i].Name, 2 * i, 0);
				Add(buttons[i], scripts[i], "ScriptB", m);
				// The null-conditional sets particle only on scripts that declare that field.
				scripts[i].GetField("particle")?.SetValue(buttons[i].GetComponent(scripts[i]), spark);
			}
		});
		Engine.Step();
		Assert.Equal("m1", m.animation.playing);
		Assert.True(tex.cam1.enabled);
		// In order, the five buttons lead to pages 2, 3, 4, 5 and 5. The fourth adds no spark, and
		// cam2, cam1, cam3, cam1 and cam1 are shown alone.
		int[] pages = { 2, 3, 4, 5, 5 }, sparks = { 1, 2, 3, 3, 4 };
		Camera[] shown = { tex.cam2, tex.cam1, tex.cam3, tex.cam1, tex.cam1 };
		for (int i = 0; i < 5; i++) {
			Touch(player, buttons[i]);
			Assert.Equal(pages[i], menu.page);
			Assert.Equal("m" + pages[i], m.animation.playing);
			Assert.Equal(sparks[i], Count("spark"));
			Assert.Equal(new[] { shown[i] }, new[] { tex.cam1, tex.cam2, tex.cam3 }.Where(c => c.enabled));
			// The first press sets disablebut.disable to 1 and parks the blocker at z -800.
			// disable returns to 0 between 0.9 and 1.1 s later.
			if (i == 0) {
				Assert.Equal(1, disablebut.disable);
				Assert.Equal(-800, blocker.transform.position.z);
				Engine.Run(0.9f);
				Assert.Equal(1, disablebut.disable);
				Engine.Run(0.2f);
				Assert.Equal(0, disablebut.disable);
			}
		}
	}

	[Theory]
	[InlineData(typeof(diffe), 25)]
	[InlineData(typeof(diffn), 75)]
	[InlineData(typeof(diffh), 100)]
	public void A_difficulty_button_stores_the_level_that_the_game_shows_as_its_target(Type button, int level) {
		GameObject player = null, choice = null;
		Engine.AddLevel("menu", () => {
			player = Thing("Player", 0, 9, "Player");
			choice = Thing("choice", 0, 0);
			Add(choice, button, "ScriptB", Pages(), "particle", Prefab("spark"));
		});
		Engine.AddLevel("123pophd", () => new GameObject("hud").AddComponent<bartime>().gameObject.AddComponent<showcounter>());
		Engine.Load(0);
		// The chosen level is saved as the "level" int, and the menu moves to page 5. In the game
		// level, the single thing drawn ends with "Target:" and that level.
		Touch(player, choice);
		Assert.Equal(level, PlayerPrefs.GetInt("level"));
		Assert.Equal(5, menu.page);
		Engine.Load(1);
		Engine.Step();
		Assert.EndsWith("Target:" + level, GUI.drawn.Single().text);
	}

	[Fact]
	public void Play_loads_the_game_a_second_after_a_touch_and_Restart_clears_the_set_and_goes_back() {
		GameObject player = null, play = null;
		Engine.AddLevel("menu", () => {
			player = Thing("Player", 0, 9, "Player");
			play = Thing("Play", 0, 0);
			Add(play, typeof(playlevel), "particle", Prefab("spark"));
		});
		Engine.AddLevel("123pophd", () => Add(new GameObject("end"), typeof(endgui), "prefab", Prefab("congrats")));
		Engine.Load(0);
		// Play blocks the buttons and loads the game between 0.9 and 1.1 s later. The load clears
		// spawnhilo.hiloactive.
		Touch(player, play);
		Assert.Equal(1, disablebut.disable);
		spawnhilo.hiloactive = true;
		Engine.Run(0.9f);
		Assert.Equal("menu", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("123pophd", Application.loadedLevelName);
		Assert.False(spawnhilo.hiloactive);
		counthits2.tcn = 999;
		highscore.ishighscore = 100;
		// GUI y runs down, so mouse y 480 - 265 hits the Restart button at GUI y 265. Restart
		// zeroes counthits2.tcn and highscore.ishighscore and loads the menu.
		Click(160, 480 - 265);
		Assert.Equal(0, counthits2.tcn);
		Assert.Equal(0, highscore.ishighscore);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void The_store_buttons_open_their_addresses_tcad_1_loads_test_and_Escape_quits() {
		GameObject player = null, more = null, ad = null, one = null, two = null;
		bool tested = false;
		Engine.AddLevel("menu", () => {
			player = Thing("Player", 0, 9, "Player");
			player.AddComponent<newtc>();
			more = Thing("moregames", 0, 0);
			Add(more, typeof(moregames), "particle", Prefab("spark"));
			ad = Thing("tcad", 4, 0);
			ad.AddComponent<tcad>();
			one = Thing("one", 4, 9, "1");
			two = Thing("two", 4, -9, "2");
		});
		Engine.AddLevel("test", () => tested = true);
		Engine.Load(0);
		Touch(player, more);
		Assert.Equal(1, disablebut.disable);
		// A tag "2" object touching tcad opens an address different from the one moregames opened.
		// Escape quits without loading a level. A tag "1" object loads test.
		Touch(two, ad);
		Assert.Equal(2, Application.openedURLs.Distinct().Count());
		Assert.False(Application.quitting);
		Press("escape");
		Assert.True(Application.quitting);
		Assert.False(tested);
		Touch(one, ad);
		Assert.True(tested);
	}

	[Fact]
	public void The_typed_name_and_a_beaten_score_are_saved_and_congratulated_once() {
		Engine.Build(() => {
			new GameObject("hud").AddComponent<highscore>();
			new GameObject("keyboard").AddComponent<keyboard>();
			Add(new GameObject("end"), typeof(endgui), "prefab", Prefab("congrats"));
		});
		// With nothing saved, the defaults are 25 and Sam. A score of 25 only equals the high
		// score and is not a new one.
		Assert.Equal(25, highscore.gethighscore);
		Assert.Equal("Sam", highscore.hsname);
		showcounter.score = 25;
		Engine.Step();
		Assert.Equal(0, highscore.ishighscore);
		// The click at GUI y 411 opens the keyboard. A score of 30 with the typed name Ann makes a
		// high score and a single congrats, and a new highscore reads both back.
		Click(160, 480 - 411);
		iPhoneKeyboard.opened.text = "Ann";
		showcounter.score = 30;
		Engine.Run(0.2f);
		Assert.Equal(100, highscore.ishighscore);
		Assert.Equal(1, Count("congrats"));
		Engine.Build(() => new GameObject("next").AddComponent<highscore>());
		Assert.Equal(30, highscore.gethighscore);
		Assert.Equal("Ann", highscore.hsname);
	}
}
