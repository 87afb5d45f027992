using System;
using UnityEngine;
using Xunit;

public class NumberTests : Host {
	/// <summary>The Player, the scorer, the HUD and the numbers 1, 2 and a third.</summary>
	static GameObject[] Numbers(Type third) {
		GameObject[] made = null;
		Transform pop = Prefab("pop");
		Engine.Build(() => {
			new GameObject("scorer").AddComponent<addnumbers2>();
			new GameObject("hud").AddComponent<showcounter>();
			made = new[] { Thing("Player", 0, 9, "Player"), Number(typeof(onehits), 0, pop), Number(typeof(secondhits), 2, pop), Number(third, 4, pop) };
		});
		return made;
	}

	[Fact]
	public void Touching_three_numbers_makes_them_spawn_their_effect_and_go_then_the_count_is_back_at_0() {
		GameObject[] made = Numbers(typeof(thirdhits));
		Touch(made[0], made[1]);
		Assert.Equal(1, Count("pop"));
		Assert.Equal(Color.magenta, made[1].GetComponent<Renderer>().material.color);
		Touch(made[0], made[2]);
		Touch(made[0], made[3]);
		Engine.Run(0.2f);
		Assert.All(made[1..], n => Assert.False(n));
		Assert.Equal(6, Count("pop"));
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
}
