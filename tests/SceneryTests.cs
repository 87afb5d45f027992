/*
 * Exercises scene-level scripts: touch-driven pause and resume with the music, the drifting star
 * field, HUD readouts and end events, and water surfaces registering with the camera. TouchScreen
 * feeds exactly one Began touch for a single frame, so each call acts as one tap. The checks read
 * static fields on the scripts and count clones by prefab name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneryTests : Host {
	static void TouchScreen(float x, float y) {
		Input.touches = new[] { new Touch { position = new Vector2(x, y), phase = TouchPhase.Began } };
		Engine.Step();
		// Clearing the touches after the Step keeps later frames from seeing a held finger.
		Input.touches = new Touch[0];
	}

	[Fact]
	public void A_touch_at_the_bottom_right_pauses_the_game_and_its_music_until_Resume() {
		AudioSource music = null;
		GameObject overlay = Engine.Prefab("resume");
		overlay.AddComponent<resume>();
		Engine.Build(() => {
			Camera camera = MainCamera();
			camera.orthographicSize = 10;
			camera.transform.position = new Vector3(0, -8, -2);
			var player = new GameObject("Player");
			player.AddComponent<newtc>();
			Add(player, typeof(pause4), "resume", overlay.transform);
			(music = new GameObject("music").AddComponent<AudioSource>()).gameObject.AddComponent<pauseaudio>();
			music.Play();
		});
		TouchScreen(160, 40);
		TouchScreen(300, 240);
		// The taps at (160, 40) and (300, 240) must leave time running; only the low right tap at
		// (300, 40) pauses.
		Assert.Equal(1, Time.timeScale);
		TouchScreen(300, 40);
		Assert.Equal((0, 1, 1), (Time.timeScale, pause4.pp, Count("resume")));
		float paused = Time.time;
		Engine.Run(0.3f);
		// At timeScale 0 Time.time stops, so a 0.3 s run leaves it unchanged.
		Assert.Equal(paused, Time.time);
		Assert.False(music.isPlaying);
		Click(160, 480 - 100);
		// The click restores timeScale 1 and removes the overlay; the music is checked only after
		// more time has run.
		Assert.Equal((1, 0, 0), (Time.timeScale, pause4.pp, Count("resume")));
		Engine.Run(0.3f);
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void Stars_come_each_second_drift_right_and_wrap_past_x_10() {
		GameObject star = Engine.Prefab("star");
		star.AddComponent<starz>();
		star.AddComponent<rotateobject2>();
		Engine.Build(() => new GameObject("stars").AddComponent<genstarz>().projectile = star.transform);
		Engine.Run(2.1f);
		// Single throws if more than one star exists, so exactly one star is expected after 2.1 s.
		Transform first = Engine.objects.Single(o => o.name == "star(Clone)").transform;
		Vector3 start = first.position;
		Assert.InRange(start.x, -9, -8.8f);
		Assert.Equal(10, start.z);
		Assert.InRange(start.y, -11, -9);
		Engine.Run(1);
		Assert.Equal(2, Count("star"));
		Assert.True(first.position.x > start.x);
		// Placing the star past x 10 and stepping once checks that it wraps back to -9.
		first.position = new Vector3(10.5f, -9, 10);
		Engine.Step();
		Assert.Equal(-9, first.position.x);
	}

	[Fact]
	public void The_HUD_extras_show_their_values_and_the_end_events_remove_their_objects() {
		GameObject hud = null, clock = null, timer = null, spinner = null;
		Rigidbody high = null, low = null;
		Engine.Build(() => {
			(spinner = new GameObject("spinner")).AddComponent<rotateobject>();
			high = new GameObject("high").AddComponent<Rigidbody>();
			low = new GameObject("low").AddComponent<Rigidbody>();
			low.transform.position = new Vector3(0, -15, 0);
			high.gameObject.AddComponent<yieldwait2>();
			low.gameObject.AddComponent<yieldwait2>();
			(hud = new GameObject("hud")).AddComponent<makegl>();
			hud.transform.position = new Vector3(2.7f, -3.9f, 0);
			hud.AddComponent<showtc>();
			hud.AddComponent<test>();
			new GameObject("fps").AddComponent<GUIText>().gameObject.AddComponent<showfps>();
			new GameObject("variables").AddComponent<GUIText>().gameObject.AddComponent<showvariables>();
			(clock = new GameObject("time2")).AddComponent<time2>();
			(timer = new GameObject("timer")).AddComponent<timerend>();
		});
		// someGlobal is static, so the check is relative to its value before the Step.
		int before = makegl.someGlobal;
		addnumbers2.aa = 4;
		Engine.Step();
		Assert.Equal(before + 1, makegl.someGlobal);
		Assert.NotEqual(Quaternion.identity, spinner.transform.rotation);
		Assert.True(high.velocity.y > 0);
		// low sits at y -15 and is expected to get no upward velocity, unlike high.
		Assert.Equal(0, low.velocity.y);
		Assert.Equal((2, -3, 999), (showtc.xx, showtc.yy, showvariables.tesla));
		// The indexes rely on Engine.objects keeping creation order: the fps text first, the
		// variables text second.
		GUIText[] texts = Engine.objects.Select(o => o.GetComponent<GUIText>()).Where(t => t).ToArray();
		Assert.Equal("50.0", texts[0].text);
		Assert.StartsWith(" aa: 4 bb: ", texts[1].text);
		Assert.True(master.ismobile);
		timer.SendMessage("endtimer");
		clock.SendMessage("end");
		Engine.Step();
		// A destroyed object converts to false, so both end messages must have removed their
		// objects within one Step.
		Assert.False(timer);
		Assert.False(clock);
		Assert.Equal(999, counthits2.tcn);
	}

	[Fact]
	public void Each_water_surface_registers_with_the_main_cameras_RenderWater() {
		var shader = new Shader();
		GameObject lake = null;
		Engine.Build(() => {
			MainCamera();
			Add(lake = new GameObject("lake"), typeof(iPhoneWater), "depthShader", shader);
			Add(new GameObject("sea"), typeof(iPhoneWater), "depthShader", new Shader());
		});
		var water = Camera.main.GetComponent<RenderWater>();
		// Registration follows creation order, and the camera's depthShader is the instance given
		// to lake, the first surface.
		Assert.Equal(new[] { "lake", "sea" }, water.water.Select(w => w.name));
		Assert.Same(shader, water.depthShader);
		Engine.Step();
		// After one Step the lake's iPhoneWater component has removed itself.
		Assert.Null(lake.GetComponent<iPhoneWater>());
	}
}
