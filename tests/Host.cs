// Test helpers: scenes built as the engine's host builds them, then driven frame by frame.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host {
	protected Host() {
		Engine.Reset();
		Debug.output = System.IO.TextWriter.Null;
		counthits2.tcn = counthits2.Counter = counthits.tcn = 0;
		showcounter.score = showcounter.reset = 0;
		addnumbers2.correct = 0;
		menu.page = 1;
		disablebut.disable = 0;
		spawnhilo.hiloactive = false;
		time2.rocket = time2.vortex = time2.whale = time2.begin = rocket.gas = pause4.pp = 0;
	}

	/// <summary>Calls time2's power-up pick, as its Update does, until it picks the one asked for.</summary>
	protected static void PowerUp(Func<bool> picked) {
		time2 clock = Engine.Prefab("clock").AddComponent<time2>();
		while (!picked()) clock.dopower();
	}

	/// <summary>Adds a script and sets its fields by name, as the inspector does.</summary>
	protected static Component Add(GameObject thing, Type script, params object[] fieldsAndValues) {
		Component c = thing.AddComponent(script);
		for (int i = 0; i < fieldsAndValues.Length; i += 2) script.GetField((string)fieldsAndValues[i]).SetValue(c, fieldsAndValues[i + 1]);
		return c;
	}

	protected static Camera MainCamera() {
		var camera = new GameObject("camera") { tag = "MainCamera" }.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -2);
		return camera;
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
		Add(number, hits, "prefab", effect);
		return number;
	}

	/// <summary>A key ("escape") or mouse button ("mouse 0") pressed for a frame, then released.</summary>
	protected static void Press(string name) {
		Input.Set(name, true);
		Engine.Step();
		Input.Set(name, false);
		Engine.Step();
	}

	protected static void Click(float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		Press("mouse 0");
	}

	/// <summary>Puts the mover on the target; in the frame's physics step the two begin to touch.</summary>
	protected static void Touch(GameObject mover, GameObject target) {
		mover.transform.position = target.transform.position;
		Engine.Step();
	}
}
