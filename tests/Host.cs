// Test helpers: scenes built as the engine's host builds them, then driven frame by frame.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host {
	protected Host() {
		Engine.Reset();
		counthits2.tcn = counthits2.Counter = counthits.tcn = 0;
		showcounter.score = showcounter.reset = 0;
		addnumbers2.correct = 0;
	}

	/// <summary>A touchable object: a unit box at (x, y, 0).</summary>
	protected static GameObject Thing(string name, float x, float y, string tag = "Untagged") {
		var thing = new GameObject(name) { tag = tag };
		thing.transform.position = new Vector3(x, y, 0);
		thing.AddComponent<Collider>();
		return thing;
	}

	protected static Transform Prefab(string name) => Engine.Prefab(name).transform;

	protected static int Count(string name) => Engine.objects.Count(o => o.name == name + "(Clone)");

	/// <summary>A hit target of that class, leaving effect where it is touched and where it goes.</summary>
	protected static GameObject Number(Type hits, float x, Transform effect) {
		GameObject number = Thing(hits.Name, x, 0);
		number.AddComponent<Renderer>();
		hits.GetField("prefab").SetValue(number.AddComponent(hits), effect);
		return number;
	}

	/// <summary>Puts the mover on the target; in the frame's physics step the two begin to touch.</summary>
	protected static void Touch(GameObject mover, GameObject target) {
		mover.transform.position = target.transform.position;
		Engine.Step();
	}
}
