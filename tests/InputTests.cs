/*
 * Checks the scripts that read touches, clicks and the mouse, and time2's timed spawning, by
 * setting Input as the host would and stepping the engine. Touch positions are screen pixels on
 * the 320 by 480 screen, seen through the camera that MainCamera places at z -2. The spawning test
 * runs one level before loading another, which shows that timing is measured from the level load.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class InputTests : Host {
	[Fact]
	public void A_touch_moves_the_player_and_the_follower_and_hitit_logs_what_it_touches() {
		var log = new StringWriter();
		Debug.output = log;
		GameObject player = null, follower = null, parked = null;
		Engine.Build(() => {
			MainCamera();
			player = new GameObject("Player");
			player.AddComponent<newtc>();
			player.AddComponent<hitit>();
			follower = new GameObject("follower");
			Add(follower, typeof(tcmove3), "particle", Prefab("spark"));
			parked = new GameObject("parked");
			parked.AddComponent<aw>();
			GameObject board = Thing("board", 0, 0);
			board.transform.position = new Vector3(0, 0, 5);
			board.GetComponent<Collider>().size = new Vector3(20, 20, 1);
		});
		// A touch that begins at (208, 240) moves the player to (1, 0, 0) and the follower to (1,
		// 0, -12), and leaves one spark. hitit logs the board behind the touch. The parked object
		// stays put while a touch is present.
		Input.touches = new[] { new Touch { position = new Vector2(208, 240), phase = TouchPhase.Began } };
		Engine.Step();
		Assert.Equal((1, 0, 0), Round(player.transform.position));
		Assert.Equal((1, 0, -12), Round(follower.transform.position));
		Assert.Equal(1, Count("spark"));
		Assert.Contains("board", log.ToString());
		Assert.Equal(0, parked.transform.position.z);
		// An Ended touch elsewhere leaves the player where it was. Once no touch is present, aw
		// moves the parked object to z -800.
		Input.touches = new[] { new Touch { position = new Vector2(160, 288), phase = TouchPhase.Ended } };
		Engine.Step();
		Assert.Equal((1, 0, 0), Round(player.transform.position));
		Input.touches = new Touch[0];
		Engine.Step();
		Assert.Equal(-800, parked.transform.position.z);
	}

	/// <summary>
	/// Rounds to three places so float error from the screen-to-world conversion cannot break the
	/// equality checks.
	/// </summary>
	static (double, double, double) Round(Vector3 v) => (System.Math.Round(v.x, 3), System.Math.Round(v.y, 3), System.Math.Round(v.z, 3));

	[Fact]
	public void Clicks_spawn_the_particles_and_a_second_click_on_the_Player_removes_av() {
		GameObject av = null, pullback = null;
		Engine.Build(() => {
			MainCamera();
			GameObject clicked = Thing("clicked", 0, 0, "Player");
			Add(clicked, typeof(msdowninsta), "particle", Engine.Prefab("spark"));
			clicked.AddComponent<mousedown>();
			Add(new GameObject("touchparticle"), typeof(touchparticle), "particle", Prefab("spark"));
			(av = new GameObject("av")).AddComponent<av>();
			(pullback = new GameObject("pullback")).AddComponent<mousepullback>();
		});
		// A click at the screen centre makes msdowninsta and touchparticle each leave a spark, and
		// mousepullback removes itself. The second click adds two more sparks and destroys av.
		Click(160, 240);
		Assert.Equal(2, Count("spark"));
		Assert.True(av);
		Assert.Null(pullback.GetComponent<mousepullback>());
		Click(160, 240);
		Assert.Equal(4, Count("spark"));
		Assert.False(av);
	}

	[Fact]
	public void IPhoneToMouse_reads_the_held_mouse_as_one_touch_that_begins_moves_and_ends() {
		var mouse = new iPhoneToMouse();
		Input.mousePosition = new Vector3(10, 20, 5);
		// The touch count follows the held left button at once, without a step. Position y equals
		// mousePosition y unflipped. The phase goes from Began to Moved after a step, then to
		// Ended on release, when the count drops to 0.
		Assert.Equal(0, mouse.touchCount);
		Input.Set("mouse 0", true);
		Assert.Equal(1, mouse.touchCount);
		Assert.Equal(iPhoneTouchPhase.Began, mouse.GetTouch(0).phase);
		Assert.Equal(20, mouse.GetTouch(0).position.y);
		Engine.Step();
		Assert.Equal(iPhoneTouchPhase.Moved, mouse.GetTouch(0).phase);
		Input.Set("mouse 0", false);
		Assert.Equal(0, mouse.touchCount);
		Assert.Equal(iPhoneTouchPhase.Ended, mouse.GetTouch(0).phase);
	}

	[Fact]
	public void Time2_sends_a_spawner_each_second_from_2_s_after_the_level_load_and_it_spawns_numbers() {
		GameObject spawner = Engine.Prefab("spawner");
		// Every GameObject field of each spawn script gets that script's number prefab.
		foreach (var (script, name) in new[] { (typeof(ai), "low"), (typeof(instantiate2ndnumber), "mid"), (typeof(instantiate3rdnumber), "high") }) {
			GameObject number = Engine.Prefab(name);
			number.AddComponent<scale>();
			number.AddComponent<lockz>();
			Component c = spawner.AddComponent(script);
			foreach (var field in script.GetFields()) if (field.FieldType == typeof(GameObject)) field.SetValue(c, number);
		}
		Engine.AddLevel("menu", () => { });
		Engine.AddLevel("123pophd", () => Add(new GameObject("time2"), typeof(time2), "projectile", spawner.transform, "timer2", 1f));
		// Three seconds pass in level 0 first, so only time since the load can explain the spawner
		// appearing between 1.9 and 2.1 s into level 1, then once more each second.
		Engine.Run(3);
		Engine.Load(1);
		Engine.Run(1.9f);
		Assert.Equal(0, Count("spawner"));
		Engine.Run(0.2f);
		Assert.Equal(1, Count("spawner"));
		Assert.Equal(2, Count("low"));
		Assert.InRange(Count("mid"), 1, 2);
		Assert.InRange(Count("high"), 0, 1);
		// Each low clone has uniform scale 0.5 to 2 and sits at a whole x from -5 to 4, y -7, z
		// 4.4.
		foreach (GameObject low in Engine.objects) {
			if (low.name != "low(Clone)") continue;
			Vector3 scale = low.transform.localScale, at = low.transform.position;
			Assert.InRange(scale.x, 0.5f, 2);
			Assert.True(scale.x == scale.y && scale.y == scale.z);
			Assert.Equal((at.x, -7, 4.4f), (System.MathF.Round(at.x), at.y, at.z));
			Assert.InRange(at.x, -5, 4);
		}
		Engine.Run(1);
		Assert.Equal(2, Count("spawner"));
		// aj spawns its far prefab and removes its own object within a step.
		Engine.Build(() => Add(new GameObject("aj"), typeof(aj), "prefab10", Engine.Prefab("far")));
		Engine.Step();
		Assert.Equal(1, Count("far"));
		Assert.DoesNotContain(Engine.objects, o => o.name == "aj");
	}
}
