/*
 * Drives the numbers game through the Host test engine. Each test builds a scene inside
 * Engine.Build, simulates Player contacts with Touch, and advances time with Engine.Run or
 * Engine.Step. It then checks how many prefab clones were spawned and the static counters on
 * counthits, counthits2, addnumbers2 and showcounter. Those counters are static and carry over
 * between tests, so tests assign them wherever a starting value matters.
 */
using System;
using UnityEngine;
using Xunit;

public class NumberTests : Host {
	/// <summary>The Player, the scorer, the HUD and the numbers 1, 2 and a third.</summary>
	static GameObject[] Numbers(Type third) {
		// Assigned inside the Build lambda, so the array reaches the caller only through this
		// captured local.
		GameObject[] made = null;
		Transform pop = Prefab("pop");
		Engine.Build(() => {
			new GameObject("scorer").AddComponent<addnumbers2>();
			new GameObject("hud").AddComponent<showcounter>();
			// All three numbers share the "pop" prefab, so Count("pop") totals effects from any of
			// them.
			made = new[] { Thing("Player", 0, 9, "Player"), Number(typeof(onehits), 0, pop), Number(typeof(secondhits), 2, pop), Number(third, 4, pop) };
		});
		return made;
	}

	[Fact]
	public void Touching_three_numbers_makes_them_spawn_their_effect_and_go_then_the_count_is_back_at_0() {
		GameObject[] made = Numbers(typeof(thirdhits));
		Touch(made[0], made[1]);
		Assert.Equal(1, Count("pop"));
		// After one touch the first number is tinted magenta and has produced exactly one effect.
		Assert.Equal(Color.magenta, made[1].GetComponent<Renderer>().material.color);
		Touch(made[0], made[2]);
		Touch(made[0], made[3]);
		Engine.Run(0.2f);
		// A destroyed Unity object converts to false, so this expects every number to be gone; the
		// range skips the Player at index 0.
		Assert.All(made[1..], n => Assert.False(n));
		Assert.Equal(6, Count("pop"));
		// After the short run the shared hit count has cleared back to 0.
		Assert.Equal(0, counthits2.tcn);
	}

	[Theory]
	[InlineData(typeof(thirdhits), 3)]
	[InlineData(typeof(fourhits), 0)]
	public void A_set_whose_first_two_add_up_to_the_third_scores_the_third_once(Type third, int score) {
		GameObject[] made = Numbers(third);
		for (int i = 1; i < 4; i++) Touch(made[0], made[i]);
		Engine.Run(1);
		Assert.Equal(score, showcounter.score);
	}

	[Theory]
	[InlineData(typeof(onehits))]
	[InlineData(typeof(secondhits))]
	[InlineData(typeof(thirdhits))]
	[InlineData(typeof(threehits))]
	[InlineData(typeof(fourhits))]
	[InlineData(typeof(fivehits))]
	[InlineData(typeof(sixhits))]
	[InlineData(typeof(sevenhits))]
	[InlineData(typeof(eighthits))]
	[InlineData(typeof(ninehits))]
	[InlineData(typeof(tenhits))]
	[InlineData(typeof(elevenhits))]
	[InlineData(typeof(twelvehits))]
	[InlineData(typeof(thirteenhits))]
	[InlineData(typeof(fourteenhits))]
	[InlineData(typeof(fifteenhits))]
	[InlineData(typeof(sixteenhits))]
	[InlineData(typeof(seventeenhits))]
	[InlineData(typeof(eighteenhits))]
	[InlineData(typeof(nineteenhits))]
	[InlineData(typeof(twentyhits))]
	public void A_hit_target_counts_once_and_not_once_the_set_counts_3(Type third) {
		GameObject[] made = Numbers(third);
		Touch(made[0], made[1]);
		// Moving the Player and stepping one frame separates the two contacts, so the repeat Touch
		// is a new contact; tcn staying at 1 shows the same target is not counted twice.
		made[0].transform.position = new Vector3(0, 9, 0);
		Engine.Step();
		Touch(made[0], made[1]);
		Assert.Equal(1, counthits2.tcn);
		// Forcing tcn to 3 stands for a completed set; for every number type, the next touch is
		// expected to set 555 and leave the target white instead of counting it.
		counthits2.tcn = 3;
		Touch(made[0], made[3]);
		Assert.Equal(555, counthits2.tcn);
		Assert.Equal(Color.white, made[3].GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void Counthits_counts_tagged_touches_and_clears_a_moment_after_the_third() {
		GameObject player = null, xplo = null;
		GameObject[] tagged = null;
		prglbl copy = null;
		Engine.Build(() => {
			player = Thing("Player", 0, 9, "Player");
			player.AddComponent<counthits>();
			copy = player.AddComponent<prglbl>();
			// The tags are the values touched; the assertions expect Counter to follow the latest
			// tag, 4, then 10, then 1.
			tagged = new[] { Thing("a", 0, 0, "4"), Thing("b", 2, 0, "10"), Thing("c", 4, 0, "1") };
			Add(tagged[0], typeof(collidetc), "prefab", Prefab("spark"));
			Add(xplo = new GameObject("xplo"), typeof(xplonumber), "prefab", Prefab("boom"));
		});
		Touch(player, tagged[0]);
		// Only tagged[0] carries collidetc, so the single spark comes from that contact.
		Assert.Equal((1, 4, 1), (counthits.tcn, counthits.Counter, Count("spark")));
		Touch(player, tagged[1]);
		Assert.Equal((2, 10), (counthits.tcn, counthits.Counter));
		Touch(player, tagged[2]);
		// The prglbl copy on the Player is expected to match tcn once the third touch lands.
		Assert.Equal((3, 1, 3), (counthits.tcn, counthits.Counter, copy.tcn));
		Assert.Equal(1, Count("boom"));
		// xplonumber spawns one boom and removes its own object.
		Assert.False(xplo);
		Engine.Run(0.2f);
		Assert.Equal((0, 0), (counthits.tcn, copy.tcn));
	}

	[Theory]
	[InlineData(typeof(showcounteripod))]
	[InlineData(typeof(ao))]
	public void The_ipod_counters_add_cc_once_to_their_own_score_in_a_GUIText(Type counter) {
		// score is static and outlives a test, and counter is known only as a Type, so the field
		// is reset through reflection.
		counter.GetField("score").SetValue(null, 0);
		GUIText text = null;
		Engine.Build(() => {
			(text = new GameObject("hud").AddComponent<GUIText>()).gameObject.AddComponent(counter);
			Add(new GameObject("xplo"), typeof(correctxplo), "prefab2", Prefab("boom"));
		});
		addnumbers2.cc = 7;
		addnumbers2.correct = 100;
		Engine.Run(0.1f);
		Assert.EndsWith("SCORE:7", text.text);
		Assert.Equal(1, Count("boom"));
		// correct is expected back at 0 after one boom, which keeps the spawn from repeating.
		Assert.Equal(0, addnumbers2.correct);
	}

	[Fact]
	public void Correctxplo_spawns_once_a_correct_set_reset_clears_correct_at_a_first_touch_and_a_hilo_round_stops_the_judging() {
		addnumbers2 judge = null;
		Engine.Build(() => {
			new GameObject("hud").AddComponent<showcounter>();
			Add(new GameObject("xplo"), typeof(correctxplo), "prefab2", Prefab("boom"));
			judge = new GameObject("scorer").AddComponent<addnumbers2>();
			judge.gameObject.AddComponent<turnoffscript>();
		});
		GameObject effect = Engine.Prefab("pop");
		// The assertions right after each Instantiate expect reset to have acted already, without
		// a Step.
		effect.AddComponent<reset>();
		addnumbers2.correct = 100;
		Engine.Run(0.1f);
		Assert.Equal(1, Count("boom"));
		addnumbers2.correct = 100;
		Engine.Run(0.1f);
		Assert.Equal(2, Count("boom"));
		addnumbers2.correct = 100;
		counthits2.tcn = 2;
		UnityEngine.Object.Instantiate(effect, Vector3.zero, Quaternion.identity);
		// With tcn at 2 reset leaves correct alone; only at tcn 1, a first touch, does it clear
		// it.
		Assert.Equal(100, addnumbers2.correct);
		counthits2.tcn = 1;
		UnityEngine.Object.Instantiate(effect, Vector3.zero, Quaternion.identity);
		Assert.Equal(0, addnumbers2.correct);
		Engine.Step();
		Assert.True(judge.enabled);
		spawnhilo.hiloactive = true;
		Engine.Step();
		// The scorer stays enabled until spawnhilo.hiloactive is set; one Step later turnoffscript
		// has disabled it.
		Assert.False(judge.enabled);
	}
}
