// The start: does the engine's part for the game's scripts and no more. It builds the two levels
// in code from the project's own scripts, as the engine's scenes would hold them (blank
// placeholders for art), runs the frames in the engine stand-in (stubs/), and takes the player's
// input as typed commands. The game's rules are all in the scripts.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

static class Program {
	static void Main(string[] args) {
		// A single argument seeds the random numbers, so repeating a run with the same seed and
		// the same commands gives the same numbers; an argument that is not an integer makes
		// int.Parse throw before anything is built.
		if (args.Length == 1) UnityEngine.Random.InitState(int.Parse(args[0]));
		// Debug messages go to player.log in the temp folder and not to the console, which carries
		// only the command replies.
		Debug.output = new StreamWriter(Path.Combine(Path.GetTempPath(), "player.log")) { AutoFlush = true };
		// Levels are numbered in the order they are added, so Load(0) below builds the menu and
		// the game is level 1.
		Engine.AddLevel("menu", Menu);
		Engine.AddLevel("123pophd", Game);
		// Load runs the builder inside Engine.Build, so no Awake runs until the whole builder has
		// returned; fields set after AddComponent, such as cam1 in Menu, are already in place when
		// the scripts wake.
		Engine.Load(0);
		Engine.Step(); // the first frame, drawn before the player looks
		Console.WriteLine("Commands: touch X Y, click X Y, key NAME, type TEXT, wait SECONDS, look, quit (screen " + Screen.width + "x" + Screen.height + ", y up).");
		string line;
		// The loop ends on "quit", at the end of input, where ReadLine gives null, or once a
		// script has set Application.quitting.
		while (!Application.quitting && (line = Console.ReadLine()) != null) {
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			if (word[0] == "quit") break;
			else if (word[0] == "touch" && word.Length == 3 && Point(word, out Vector2 touch)) {
				// A touch lasts two frames, Began and then Ended at the same point, and is then
				// cleared so that later frames see no finger.
				Input.touches = new[] { new Touch { position = touch, phase = TouchPhase.Began } };
				Engine.Step();
				Input.touches = new[] { new Touch { position = touch, phase = TouchPhase.Ended } };
				Engine.Step();
				Input.touches = new Touch[0];
			}
			else if (word[0] == "click" && word.Length == 3 && Point(word, out Vector2 click)) {
				// The position is set before the press, so on the frame the button goes down the
				// engine's ray from this point finds the object that gets OnMouseDown.
				Input.mousePosition = click;
				Press("mouse 0");
			}
			else if (word[0] == "key" && word.Length == 2) Press(word[1].ToLowerInvariant());
			else if (word[0] == "type" && word.Length >= 2 && iPhoneKeyboard.opened != null) {
				iPhoneKeyboard.opened.text = string.Join(" ", word, 1, word.Length - 1);
				Engine.Step(); // the scripts read the text here,
				Engine.Step(); // and draw it here
			}
			else if (word[0] == "wait" && word.Length == 2 && Number(word[1], out float seconds)) Engine.Run(seconds);
			else if (word[0] == "look") Look();
			else Console.WriteLine("?");
		}
		if (Application.quitting) Console.WriteLine("The game quit.");
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse the same on any machine, whatever its decimal
	/// separator.
	/// </summary>
	static bool Number(string word, out float number) => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

	static bool Point(string[] word, out Vector2 point) {
		// The non-short-circuit & runs both parses, so y is always assigned even when x fails, and
		// the Vector2 can be built before the result is returned.
		bool numbers = Number(word[1], out float x) & Number(word[2], out float y);
		point = new Vector2(x, y);
		return numbers;
	}

	/// <summary>
	/// The button is down for exactly one frame and up on the next, and a third frame follows the
	/// release.
	/// </summary>
	static void Press(string name) {
		Input.Set(name, true);
		Engine.Step();
		Input.Set(name, false);
		Engine.Step();
		Engine.Step();
	}

	static void Look() {
		Console.WriteLine("level " + Application.loadedLevelName + ", " + Time.timeSinceLevelLoad.ToString("0.0") + " s" + (Time.timeScale == 0 ? ", paused" : ""));
		foreach (var (rect, text) in GUI.drawn.Where(d => d.text != ""))
			Console.WriteLine("  gui \"" + text.Replace("\n", " / ") + "\" at " + (int)(rect.x + rect.width / 2) + " " + (int)(Screen.height - rect.y - rect.height / 2));
		// Touchable objects come first; OrderBy is stable, so each group keeps the order in which
		// the objects were made.
		foreach (GameObject o in Engine.objects.OrderBy(o => o.GetComponent<Collider>() ? 0 : 1)) {
			if (o.GetComponent<GUIText>()) Console.WriteLine("  text \"" + o.GetComponent<GUIText>().text + "\"");
			// Positions are printed in screen coordinates, so they can be typed back into touch or
			// click.
			Vector3 p = Camera.main.WorldToScreenPoint(o.transform.position);
			Console.WriteLine("  " + o.name + (o.tag == "Untagged" ? "" : " [" + o.tag + "]") + " at " + (int)p.x + " " + (int)p.y + (o.GetComponent<Collider>() ? "" : " (not touchable)")
				+ (o.GetComponent<Camera>() && !o.GetComponent<Camera>().enabled ? " (off)" : "")
				+ (o.GetComponent<Animation>()?.playing != null ? ", playing " + o.GetComponent<Animation>().playing : ""));
		}
	}

	static GameObject Thing(string name, float x, float y, Vector3 size) {
		var thing = new GameObject(name);
		// At z 4.4 the box lies ahead of the cameras at z 2.4, and the ray cast from a screen
		// point runs along +z from the camera's depth: for the Player's 0.2 box, which spans z 4.3
		// to 4.5, the ray enters at a distance of 1.9.
		thing.transform.position = new Vector3(x, y, 4.4f);
		thing.AddComponent<Collider>().size = size;
		thing.AddComponent<Renderer>();
		return thing;
	}

	static Camera Cameras(string name, float y, float size) {
		var main = new GameObject(name) { tag = "MainCamera" };
		main.transform.position = new Vector3(0, y, 2.4f);
		var camera = main.AddComponent<Camera>();
		// The view shows twice this height: size 6 in the menu spans y -6 to 6, and size 9 at y -8
		// in the game spans -17 to 1.
		camera.orthographicSize = size;
		return camera;
	}

	static GameObject Player(float y) {
		GameObject player = Thing("Player", 0, y, new Vector3(0.2f, 0.2f, 0.2f));
		player.tag = "Player";
		player.AddComponent<newtc>();
		return player;
	}

	static void Menu() {
		var tex = Cameras("Main Camera", 0, 6).gameObject.AddComponent<menutex>();
		tex.cam1 = new GameObject("cam1").AddComponent<Camera>();
		tex.cam2 = new GameObject("cam2").AddComponent<Camera>();
		tex.cam3 = new GameObject("cam3").AddComponent<Camera>();
		var pages = new GameObject("menu").AddComponent<Animation>();
		// Five named clips; the first one added, m1, becomes the default clip that Play() starts.
		foreach (string clip in new[] { "m1", "m2", "m3", "m4", "m5" }) pages.AddClip(new AnimationClip { name = clip }, clip);
		menu m = pages.gameObject.AddComponent<menu>();
		Transform spark = Engine.Prefab("spark").transform;
		var buttons = new (string name, float x, float y, Type script)[] {
			("Play", 0, 4, typeof(playlevel)), ("menutc", -2, 2, typeof(menutc)), ("menutcback", 2, 2, typeof(menutcback)),
			("menutcoption", -2, 0.5f, typeof(menutcoption)), ("menutcoptionback", 2, 0.5f, typeof(menutcoptionback)),
			("menuoptionback", 0, -1, typeof(menuoptionback)), ("Easy", -2.5f, -2.5f, typeof(diffe)), ("Normal", 0, -2.5f, typeof(diffn)),
			("Hard", 2.5f, -2.5f, typeof(diffh)), ("moregames", 0, -4, typeof(moregames)) };
		foreach (var (name, x, y, script) in buttons) {
			Component button = Thing(name, x, y, new Vector3(1.6f, 0.8f, 1)).AddComponent(script);
			// GetField gives null when the script has no such field, and ?. then skips it, so only
			// the scripts that declare ScriptB or particle receive the menu or the spark.
			script.GetField("ScriptB")?.SetValue(button, m);
			script.GetField("particle")?.SetValue(button, spark);
		}
		new GameObject("disablebut").AddComponent<disablebut>();
		new GameObject("keyboard").AddComponent<keyboard>();
		new GameObject("highscore").AddComponent<highscore>();
		Player(-100);
	}

	static void Game() {
		Cameras("Main Camera", -8, 9);
		GameObject resume = Engine.Prefab("resume");
		resume.AddComponent<resume>();
		Player(-100).AddComponent<pause4>().resume = resume.transform;
		GameObject pop = Engine.Prefab("pop");
		pop.AddComponent<Renderer>();
		pop.AddComponent<reset>();
		pop.AddComponent<rotatezone>();
		Type[] hits = { typeof(onehits), typeof(secondhits), typeof(thirdhits), typeof(fourhits), typeof(fivehits), typeof(sixhits), typeof(sevenhits),
			typeof(eighthits), typeof(ninehits), typeof(tenhits), typeof(elevenhits), typeof(twelvehits), typeof(thirteenhits), typeof(fourteenhits),
			typeof(fifteenhits), typeof(sixteenhits), typeof(seventeenhits), typeof(eighteenhits), typeof(nineteenhits), typeof(twentyhits), typeof(threehits) };
		var number = new GameObject[hits.Length];
		for (int i = 0; i < hits.Length; i++) {
			// Indexes 0 to 19 take "number 1" to "number 20"; the last, index 20, takes a second
			// "number 3" for threehits.
			number[i] = Engine.Prefab("number " + (i < 20 ? i + 1 : 3));
			number[i].AddComponent<Collider>().size = new Vector3(0.5f, 0.5f, 0.5f);
			number[i].AddComponent<Renderer>();
			number[i].AddComponent<lockz>();
			number[i].AddComponent<scale>();
			// Every hit script must declare a public field named prefab, because GetField's result
			// is used without a null check; each one gets the pop prefab.
			hits[i].GetField("prefab").SetValue(number[i].AddComponent(hits[i]), pop.transform);
		}
		GameObject spawner = Engine.Prefab("spawner");
		foreach (Component c in new Component[] { spawner.AddComponent<ai>(), spawner.AddComponent<instantiate2ndnumber>(), spawner.AddComponent<instantiate3rdnumber>() })
			for (int n = 1; n <= 20; n++) c.GetType().GetField("prefab" + n)?.SetValue(c, number[n - 1]);
		spawner.GetComponent<ai>().prefab222 = number[1];
		// prefab333 gets the second "number 3", the one that carries threehits.
		spawner.GetComponent<instantiate2ndnumber>().prefab333 = number[20];
		var clock = new GameObject("time2").AddComponent<time2>();
		clock.projectile = spawner.transform;
		clock.timer2 = 1;
		var scorer = new GameObject("scorer");
		scorer.AddComponent<addnumbers2>();
		scorer.AddComponent<turnoffscript>();
		var hud = new GameObject("hud").AddComponent<showcounter>();
		hud.x = 0.05f;
		hud.y = 0.02f;
		hud.gameObject.AddComponent<highscore>();
		hud.gameObject.AddComponent<bartime>();
		var music = new GameObject("music");
		music.AddComponent<AudioSource>().Play();
		music.AddComponent<pauseaudio>();
		GameObject star = Engine.Prefab("star");
		star.AddComponent<Renderer>();
		star.AddComponent<starz>();
		star.AddComponent<rotateobject2>();
		new GameObject("stars").AddComponent<genstarz>().projectile = star.transform;
	}
}
