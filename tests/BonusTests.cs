/*
 * Checks the game's bonus and power-up scripts by building small scenes with Host's helpers,
 * driving them frame by frame with Engine.Step and Engine.Run, and asserting positions, scores,
 * clone counts and static fields. Many of these scripts keep static state, such as
 * showcounter.score, time2's power-up values, rocket.gas and spawnhilo.hiloactive. Each test
 * therefore relies on Host's constructor to zero that state first. Touch places one object on
 * another so that the next step's physics starts their contact. PowerUp repeats time2's pick until
 * the wanted power-up comes up, so a random pick cannot change the outcome.
 */
using UnityEngine;
using Xunit;

public class BonusTests : Host {
	/// <summary>
	/// Registers one clip per name, under that same name, so scripts can play a clip by name and
	/// the test can read which one is playing.
	/// </summary>
	static Animation Animated(GameObject thing, params string[] clips) {
		var animation = thing.AddComponent<Animation>();
		foreach (string clip in clips) animation.AddClip(new AnimationClip { name = clip }, clip);
		return animation;
	}

	[Fact]
	public void A_rocket_spins_until_touched_then_flies_with_its_effects_and_goes_back() {
		GameObject player = null, body = null, shrunk = null;
		ParticleEmitter fire = null;
		// The explosion prefab lives outside the scene with rocketreset already on it, so every
		// boom clone the rocket leaves carries that script.
		GameObject boom = Engine.Prefab("boom");
		boom.AddComponent<rocketreset>();
		Engine.Build(() => {
			player = Thing("Player", 0, 50, "Player");
			fire = new GameObject("fire").AddComponent<ParticleEmitter>();
			body = Thing("rocket", 0, 0, "rocket");
			body.GetComponent<Collider>().size = new Vector3(0.01f, 0.01f, 1);
			body.AddComponent<AudioSource>();
			// Add sets the rocket's scriptb and prefab2 fields by name, as the inspector would,
			// wiring in the emitter's emmy script and the boom prefab.
			Add(body, typeof(rocket), "scriptb", fire.gameObject.AddComponent<emmy>(), "prefab2", boom.transform);
			body.AddComponent<hitrocket>();
			Add(new GameObject("stop"), typeof(particlestop), "prefab", Prefab("puff"));
			(shrunk = new GameObject("rocket collider")).AddComponent<scalecollider>();
		});
		// The rocket is picked once time2.rocket reads 100, and the step after that starts it
		// spinning.
		PowerUp(() => time2.rocket == 100);
		Engine.Step();
		Quaternion spun = body.transform.rotation;
		Vector3 start = body.transform.position;
		Assert.Equal(0, time2.begin);
		Engine.Run(0.5f);
		Assert.NotEqual(spun, body.transform.rotation);
		Assert.False(fire.emit);
		// One second after the player touches it, the rocket holds gas 1, its emitter fires,
		// particlestop has left one puff, scalecollider has flattened its object to x scale 0, and
		// the rocket has moved.
		Touch(player, body);
		Engine.Run(1);
		Assert.Equal(1, rocket.gas);
		Assert.True(fire.emit);
		Assert.Equal(1, Count("puff"));
		Assert.Equal(0, shrunk.transform.localScale.x);
		Assert.NotEqual(start, body.transform.position);
		// At 2.5 s after the touch the flight is over: both counters are back to 0, no boom clone
		// remains, the rocket sits at (-29, -23, 24) and the collider's scale is restored.
		Engine.Run(1.5f);
		Assert.Equal((0, 0, 0), (time2.rocket, rocket.gas, Count("boom")));
		Assert.Equal(new Vector3(-29, -23, 24), body.transform.position);
		Assert.NotEqual(0, shrunk.transform.localScale.x);
		Assert.False(fire.emit);
		// Moves the player back to its starting point so it does not touch the rocket on the
		// second pick.
		player.transform.position = new Vector3(0, 50, 0);
		PowerUp(() => time2.rocket == 100);
		// An untouched rocket still waits at 12.5 s, but within one more second it times out,
		// clears time2.rocket and leaves one boom, while the puff count stays at 1.
		Engine.Run(12.5f);
		Assert.Equal(100, time2.rocket);
		Engine.Run(1);
		Assert.Equal((0, 1, 1), (time2.rocket, Count("boom"), Count("puff")));
	}

	[Fact]
	public void Colliderocket9_scores_9_only_while_the_rocket_has_gas_and_emit_follows_its_events() {
		GameObject flying = null, nine = null;
		ParticleEmitter emitter = null;
		Engine.Build(() => {
			flying = Thing("rocket", 0, 9, "rocket");
			nine = Thing("nine", 0, 0);
			Add(nine, typeof(colliderocket9), "prefab2", Prefab("boom"));
			(emitter = new GameObject("emit").AddComponent<ParticleEmitter>()).gameObject.AddComponent<emit>();
		});
		// With rocket.gas at 0, touching the nine scores nothing.
		Touch(flying, nine);
		Assert.Equal(0, showcounter.score);
		// Moves the rocket away and steps so the contact ends, which lets the next Touch start a
		// fresh contact.
		flying.transform.position = new Vector3(0, 9, 0);
		Engine.Step();
		rocket.gas = 1;
		Touch(flying, nine);
		// With gas, the same touch adds 9, leaves one boom, and destroys the nine, which then
		// tests false.
		Assert.Equal((9, 1), (showcounter.score, Count("boom")));
		Assert.False(nine);
		// The emit script turns its emitter off and on through the emmyfalse and emmytrue
		// messages.
		emitter.gameObject.SendMessage("emmyfalse");
		Assert.False(emitter.emit);
		emitter.gameObject.SendMessage("emmytrue");
		Assert.True(emitter.emit);
	}

	[Fact]
	public void The_vortex_comes_for_7_s_and_pulls_what_it_touches_to_its_target() {
		GameObject hole = null, caught = null, stone = null;
		Transform target = null;
		Animation spin = null;
		Engine.Build(() => {
			(hole = Thing("vortex", 0, 0, "vortex")).AddComponent<resetvortex>();
			spin = Animated(new GameObject("spin"), "spin");
			spin.clip = new AnimationClip { name = "spin" };
			spin.gameObject.AddComponent<rotatevortex>();
			target = new GameObject("target").transform;
			target.position = new Vector3(5, 5, 3);
			Add(caught = Thing("caught", 0.5f, 0), typeof(vortex), "target", target);
			Add(stone = Thing("stone", 9, 0), typeof(vortex), "target", target);
			Thing("rock", 9, 0.5f);
		});
		// While the scene is built, the vortex scripts move the shared target to (0, -11, 3), and
		// the hole waits parked at x -55.
		Assert.Equal(new Vector3(0, -11, 3), target.position);
		Assert.Equal(-55, hole.transform.position.x);
		PowerUp(() => time2.vortex == 100);
		// One step after the pick, the hole stands at x 0.5 and the spin clip plays.
		Engine.Step();
		Assert.Equal(0.5f, hole.transform.position.x);
		Assert.Equal("spin", spin.playing);
		// Within a second the overlapping object shrinks below half size and sinks below y -1. The
		// stone at x 9 does not touch the hole and keeps scale 1.
		Engine.Run(1);
		Assert.True(caught.transform.localScale.x < 0.5f);
		Assert.True(caught.transform.position.y < -1);
		Assert.Equal(1, stone.transform.localScale.x);
		// By 3 s the caught object is destroyed and the hole has stayed in place.
		Engine.Run(2);
		Assert.False(caught);
		Assert.Equal(0.5f, hole.transform.position.x);
		// By 8 s the hole is back at -55 and time2.vortex is cleared, a window that holds the 7 s
		// in the name.
		Engine.Run(5);
		Assert.Equal((-55, 0), (hole.transform.position.x, time2.vortex));
		// The scaledown message sets resetvortex.s to -1.
		hole.SendMessage("scaledown");
		Assert.Equal(-1, resetvortex.s);
	}

	[Fact]
	public void The_whale_jumps_at_a_random_x_and_removes_what_it_touches() {
		Animation leap = null;
		// whalejump plays its jump clip within 0.12 s once time2.whale is 100.
		Engine.Build(() => (leap = Animated(new GameObject("jumper"), "jump")).gameObject.AddComponent<whalejump>());
		leap.clip = new AnimationClip { name = "jump" };
		time2.whale = 100;
		Engine.Run(0.12f);
		Assert.Equal("jump", leap.playing);
		GameObject whale = null, fish = null, rock = null;
		Engine.Build(() => {
			whale = Thing("whale", 10, 0, "whale");
			Animated(whale, "jump").clip = new AnimationClip { name = "jump" };
			whale.AddComponent<dowhale>();
			Add(fish = Thing("fish", -20, 0), typeof(collidewhale), "prefab2", Prefab("splash"));
			Add(rock = Thing("rock", 20, 0), typeof(collidewhale), "prefab2", Prefab("splash"));
		});
		// dowhale places the whale at a whole-number x from -2 to 4, plays jump and clears
		// time2.whale.
		Engine.Run(0.1f);
		float x = whale.transform.position.x;
		Assert.InRange(x, -2, 4);
		Assert.Equal(System.MathF.Round(x), x);
		Assert.Equal("jump", whale.GetComponent<Animation>().playing);
		Assert.Equal(0, time2.whale);
		// A rock touching the fish does nothing. Only the whale's touch removes the fish, leaving
		// one splash.
		Touch(rock, fish);
		Touch(fish, whale);
		Assert.False(fish);
		Assert.True(rock);
		Assert.Equal(1, Count("splash"));
	}

	[Fact]
	public void A_numbered_thing_that_reaches_the_zone_adds_its_number_and_goes() {
		GameObject zone = null, seven = null;
		GameObject ring = Engine.Prefab("ring");
		ring.AddComponent<rotatezone>();
		Engine.Build(() => {
			zone = Thing("zone", 0, 0, "zone");
			// The tag "7" carries the number, so touching the zone adds 7, leaves one ring and
			// destroys the numbered object.
			Add(seven = Thing("seven", 0, 9, "7"), typeof(collidezone1), "prefab2", ring.transform);
		});
		Touch(seven, zone);
		Assert.Equal((7, 1), (showcounter.score, Count("ring")));
		Assert.False(seven);
		// rotatezone's ring clone is gone within 1.1 s.
		Engine.Run(1.1f);
		Assert.Equal(0, Count("ring"));
	}

	[Fact]
	public void Gosunny_brings_sunny_or_blingy_and_touching_sunny_spawns_its_effect_and_a_yay() {
		GameObject player = null, sun = null, bling = null;
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			var yay = new GameObject("yay").AddComponent<sunyay>();
			yay.prefab = Prefab("hooray");
			bling = Thing("blingy", 5, 0);
			sun = Thing("sunny", 0, 0);
			foreach (GameObject bonus in new[] { bling, sun }) {
				bonus.AddComponent<Renderer>().enabled = false;
				Animated(bonus, "left", "right");
			}
			Add(sun, typeof(gosunny), "prefab", Prefab("sparkle"), "scriptb", yay, "blingyscript", bling.AddComponent<goblingy>());
		});
		// Both bonuses stay hidden through 5.9 s. By 6.1 s exactly one is shown, playing left or
		// right, and gosunny.sunenable is back to 0.
		Engine.Run(5.9f);
		Assert.False(sun.GetComponent<Renderer>().enabled || bling.GetComponent<Renderer>().enabled);
		Engine.Run(0.2f);
		GameObject shown = sun.GetComponent<Renderer>().enabled ? sun : bling;
		Assert.NotEqual(sun.GetComponent<Renderer>().enabled, bling.GetComponent<Renderer>().enabled);
		Assert.Contains(shown.GetComponent<Animation>().playing, new[] { "left", "right" });
		Assert.Equal(0, gosunny.sunenable);
		// Touching the sun leaves a sparkle and sunyay's hooray and stops its animation. 0.6 s
		// later it plays idle.
		Touch(player, sun);
		Assert.Equal((1, 1), (Count("sparkle"), Count("hooray")));
		Assert.Null(sun.GetComponent<Animation>().playing);
		Engine.Run(0.6f);
		Assert.Equal("idle", sun.GetComponent<Animation>().playing);
		sun.GetComponent<Renderer>().enabled = true;
		// The end message hides the sun again.
		sun.SendMessage("end");
		Assert.False(sun.GetComponent<Renderer>().enabled);
	}

	[Fact]
	public void Touching_blingy_adds_20_hides_it_and_holds_its_other_body_for_5_s() {
		GameObject player = null, bling = null, sticky = null;
		Rigidbody held = null;
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			held = Thing("held", 9, 0).AddComponent<Rigidbody>();
			sticky = Thing("sticky", 9, -9, "stay");
			bling = Thing("blingy", 0, 0);
			bling.AddComponent<Renderer>();
			bling.AddComponent<AudioSource>();
			Animated(bling, "left").clip = new AnimationClip { name = "left" };
			Add(bling, typeof(goblingy), "prefab", Prefab("sparkle"), "other", held.gameObject.AddComponent<ap>());
		});
		// Touching blingy adds 20, leaves a sparkle, plays its sound, hides it and sets the other
		// body's drag to 500.
		Touch(player, bling);
		Assert.Equal((20, 1), (showcounter.score, Count("sparkle")));
		Assert.True(bling.GetComponent<AudioSource>().isPlaying);
		Assert.False(bling.GetComponent<Renderer>().enabled);
		Assert.Equal(500, held.drag);
		Engine.Run(0.6f);
		Assert.Equal("idle", bling.GetComponent<Animation>().playing);
		// By 5.1 s ap has put the drag back to 1 and the body rises. Touching something tagged
		// "stay" holds it again.
		Engine.Run(4.5f);
		Assert.Equal(1, held.drag);
		Assert.True(held.velocity.y > 0);
		Touch(sticky, held.gameObject);
		Assert.Equal(500, held.drag);
	}

	[Fact]
	public void A_sunburst_lasts_5_s_and_the_sun_spawners_spawn() {
		GameObject player = null, touched = null;
		Animation burst = null;
		yay cheer = null;
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			(burst = Animated(new GameObject("burst"), "burst")).clip = new AnimationClip { name = "burst" };
			Add(touched = Thing("tcsunny", 0, 0), typeof(tcsunny), "Scriptb", burst.gameObject.AddComponent<sunburst>());
			cheer = new GameObject("yay").AddComponent<yay>();
			Add(new GameObject("sunny"), typeof(sunny), "prefab", Prefab("sun"));
			Add(new GameObject("instsunny"), typeof(instsunny), "prefab", Prefab("sun"));
			Add(new GameObject("timesunny"), typeof(timesunny), "prefab", Prefab("later"));
		});
		// sunny and instsunny each spawn a sun while the scene is built.
		Assert.Equal(2, Count("sun"));
		Engine.Step();
		Assert.Equal(50, cheer.transform.localPosition.z);
		// Touching tcsunny plays the burst and moves the yay from z 50 to -50.
		Touch(player, touched);
		Engine.Step();
		Assert.Equal("burst", burst.playing);
		Assert.Equal(-50, cheer.transform.localPosition.z);
		// At 4.8 s sunnyburst still reads 100 and nothing has spawned. By 5.1 s it is 0, the yay
		// is back at z 50 and timesunny has spawned once.
		Engine.Run(4.8f);
		Assert.Equal((100, 0), (tcsunny.sunnyburst, Count("later")));
		Engine.Run(0.3f);
		Assert.Equal((0, 50f, 1), (tcsunny.sunnyburst, cheer.transform.localPosition.z, Count("later")));
	}

	[Fact]
	public void A_launched_hilo_pickup_starts_a_5_s_round_that_scores_only_rising_numbers() {
		GameObject player = null, launcher = null;
		GameObject[] numbers = null;
		GameObject pickup = Engine.Prefab("hilo");
		pickup.AddComponent<Collider>();
		pickup.AddComponent<AudioSource>();
		Add(pickup, typeof(hilotc), "prefab", Prefab("flash"));
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			Add(launcher = new GameObject("launcher"), typeof(spawnhilo), "prefab", pickup.transform);
			launcher.transform.position = new Vector3(-9, 0, 0);
			numbers = new[] { Thing("3", 0, 0, "3"), Thing("5", 2, 0, "5"), Thing("2", 4, 0, "2") };
			foreach (GameObject n in numbers) {
				n.AddComponent<Rigidbody>();
				n.AddComponent<Renderer>();
				Add(n, typeof(gohiloone), "prefab", Prefab("good"), "prefab2", Prefab("bad"));
			}
		});
		// Before any round starts, touching a number scores nothing.
		Touch(player, numbers[0]);
		Assert.Equal(0, showcounter.score);
		launcher.SendMessage("Launchhilo");
		Assert.Equal(1, Count("hilo"));
		// Touching the launched pickup starts the round and leaves one flash. A second Launchhilo
		// during the round spawns no new pickup.
		Touch(player, launcher);
		Assert.True(spawnhilo.hiloactive);
		Assert.Equal(1, Count("flash"));
		launcher.SendMessage("Launchhilo");
		Assert.Equal(1, Count("hilo"));
		Engine.Step();
		// After a step, every numbered object is held with drag 500.
		Assert.Equal(500, numbers[2].GetComponent<Rigidbody>().drag);
		// Touched in the order 3, 5, 2, only the rising ones score: 3 + 5 = 8 with two goods. The
		// 2 falls below 5 and gives one bad.
		foreach (GameObject n in numbers) Touch(player, n);
		Assert.Equal((8, 2, 1), (showcounter.score, Count("good"), Count("bad")));
		// After 5 s the round has ended and the pickup is gone.
		Engine.Run(5);
		Assert.False(spawnhilo.hiloactive);
		Assert.Equal(0, Count("hilo"));
	}

	[Fact]
	public void A_block_ends_the_hilo_round_and_after_endy_a_pickup_starts_none() {
		GameObject player = null, falling = null, block = null, pickup = null;
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			(falling = Thing("falling", 0, 0)).AddComponent<Rigidbody>();
			falling.AddComponent<lohicollideblock>();
			block = Thing("block", 0, -9, "block");
			pickup = Thing("hilo", 9, 0);
			pickup.AddComponent<AudioSource>();
			Add(pickup, typeof(hilotc), "prefab", Prefab("flash"));
		});
		// lohicollideblock sets drag 1.25 while the scene is built.
		Assert.Equal(1.25f, falling.GetComponent<Rigidbody>().drag);
		spawnhilo.hiloactive = true;
		// Hitting something tagged "block" ends the round and destroys the falling object.
		Touch(falling, block);
		Assert.False(spawnhilo.hiloactive);
		Assert.False(falling);
		// After endy, touching the pickup starts no round. The pickup shrinks below half size and
		// is gone by 5.1 s.
		pickup.SendMessage("endy");
		Touch(player, pickup);
		Assert.False(spawnhilo.hiloactive);
		Assert.True(pickup.transform.localScale.x < 0.5f);
		Engine.Run(5.1f);
		Assert.False(pickup);
	}
}
