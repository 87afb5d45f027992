// Stand-in for the game engine's player loop (the engine itself is not here). The host registers
// level builders, builds scenes and calls Step once a frame; the stand-in sends the scripts their
// messages in the engine's order, runs coroutines, Invoke calls, rigidbodies and box triggers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
	public static class Engine {
		/// <summary>Seconds of unscaled time in one frame.</summary>
		public const float frameTime = 0.02f;
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> destroying = new List<Object>();
		internal static object nextLevel;
		static readonly List<(string name, Action build)> levels = new List<(string, Action)>();
		static readonly List<Routine> routines = new List<Routine>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static List<Component> waking;
		static int frame;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public string method;
			public float at;
			public int frame;
		}

		/// <summary>The objects in the scene, in the order they were made.</summary>
		public static IEnumerable<GameObject> objects => scene.Where(o => o.alive);

		internal static IEnumerable<T> Live<T>() where T : Component =>
			scene.ToArray().Where(o => o.alive).SelectMany(o => o.components.ToArray()).OfType<T>().Where(c => !c.pending);

		/// <summary>Level builders, numbered in the order they are added.</summary>
		public static void AddLevel(string name, Action build) => levels.Add((name, build));

		/// <summary>An object outside the scene: its scripts do not run, its clones' do.</summary>
		public static GameObject Prefab(string name) => new GameObject(name, true);

		/// <summary>Makes objects as a scene load does: each wakes once all are made.</summary>
		public static void Build(Action build) {
			waking = new List<Component>();
			build();
			List<Component> made = waking;
			waking = null;
			made.ForEach(Wake);
		}

		/// <summary>Empties the scene and the stand-in's state, as at the game's start.</summary>
		public static void Reset() {
			ClearScene();
			destroying.Clear();
			levels.Clear();
			nextLevel = null;
			Time.time = Time.loaded = 0;
			Time.timeScale = 1;
			Input.Reset();
			GUI.drawn.Clear();
			PlayerPrefs.DeleteAll();
			Application.openedURLs.Clear();
			Application.quitting = false;
			iPhoneKeyboard.opened = null;
		}

		internal static void Wake(Component c) {
			if (waking != null) {
				waking.Add(c);
				return;
			}
			Send(c, "Awake");
			Send(c, "Main");
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Calls a script's message by name; one that returns IEnumerator runs as a coroutine.</summary>
		internal static void Send(Component c, string message, object argument = null) {
			if (!(c is MonoBehaviour script) || c.pending || c.gameObject.pending) return;
			if (!methods.TryGetValue((c.GetType(), message), out MethodInfo m))
				methods[(c.GetType(), message)] = m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == message && x.GetParameters().Length <= 1);
			if (m == null) return;
			try {
				object result = m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { argument });
				if (result is IEnumerator routine) script.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body) {
			var r = new Routine { owner = owner, body = body };
			if (Advance(r)) routines.Add(r);
			return new Coroutine();
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay) =>
			routines.Add(new Routine { owner = owner, method = method, at = Time.time + delay, frame = frame });

		static bool Advance(Routine r) {
			if (!r.body.MoveNext()) return false;
			r.at = r.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
			r.frame = frame;
			return true;
		}

		/// <summary>One frame, as the engine runs it.</summary>
		public static void Step() {
			frame++;
			Time.deltaTime = frameTime * Time.timeScale;
			if (Time.timeScale > 0) {
				Time.time += Time.deltaTime;
				Broadcast("FixedUpdate");
				foreach (Rigidbody body in Live<Rigidbody>()) body.Move(Time.deltaTime);
				Triggers();
			}
			foreach (Routine r in routines.ToArray()) {
				if (!r.owner) routines.Remove(r);
				else if (r.frame < frame && Time.time >= r.at) {
					if (r.method != null) {
						routines.Remove(r);
						Send(r.owner, r.method);
					}
					else if (!Advance(r)) routines.Remove(r);
				}
			}
			MonoBehaviour[] updating = Live<MonoBehaviour>().Where(b => b.enabled).ToArray();
			foreach (MonoBehaviour b in updating.Where(b => !b.started)) {
				b.started = true;
				Send(b, "Start");
			}
			foreach (MonoBehaviour b in updating) Send(b, "Update");
			if (Input.GetMouseButtonDown(0) && Camera.main && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, float.MaxValue))
				hit.transform.gameObject.SendMessage("OnMouseDown");
			GUI.drawn.Clear();
			Broadcast("OnGUI");
			EndFrame();
		}

		/// <summary>Runs frames for that many seconds of unscaled time.</summary>
		public static void Run(float seconds) {
			for (float t = 0; t < seconds - frameTime / 2; t += frameTime) Step();
		}

		static void Broadcast(string message) {
			foreach (MonoBehaviour b in Live<MonoBehaviour>().Where(b => b.enabled).ToArray()) Send(b, message);
		}

		static void Triggers() {
			Collider[] colliders = Live<Collider>().ToArray();
			var now = new HashSet<(Collider, Collider)>();
			var entering = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Length; i++)
				for (int j = i + 1; j < colliders.Length; j++) {
					var pair = (colliders[i], colliders[j]);
					if (colliders[i].gameObject == colliders[j].gameObject || !colliders[i].Overlaps(colliders[j])) continue;
					now.Add(pair);
					if (!touching.Contains(pair)) entering.Add(pair);
				}
			touching = now;
			foreach (var (a, b) in entering) {
				foreach (Component c in a.gameObject.components.ToArray()) Send(c, "OnTriggerEnter", b);
				foreach (Component c in b.gameObject.components.ToArray()) Send(c, "OnTriggerEnter", a);
			}
		}

		static void EndFrame() {
			foreach (Object o in destroying) {
				o.destroyed = true;
				if (o is GameObject g) Gone(g);
				else ((Component)o).gameObject.components.Remove((Component)o);
			}
			destroying.Clear();
			Input.EndFrame();
			if (nextLevel != null) Load(nextLevel);
		}

		static void Gone(GameObject g) {
			g.destroyed = true;
			g.components.ForEach(c => c.destroyed = true);
			scene.Remove(g);
		}

		static void ClearScene() {
			foreach (GameObject g in scene.ToArray()) Gone(g);
			routines.Clear();
			touching.Clear();
		}

		/// <summary>Ends the scene and builds the level named or numbered.</summary>
		public static void Load(object level) {
			nextLevel = null;
			int index = level is int i ? i : levels.FindIndex(l => l.name == (string)level);
			if (index < 0 || index >= levels.Count) {
				Debug.Log("Level '" + level + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			ClearScene();
			Time.loaded = Time.time;
			Application.loadedLevelName = levels[index].name;
			Build(levels[index].build);
		}
	}
}
