// Stand-in for the game engine's services (the engine itself is not here): input that the host
// sets, the immediate-mode GUI that records what was drawn, time, screen, saved settings, level
// loads, the log and the on-screen keyboard, with only the members the scripts call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch {
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	/// <summary>The host sets what is pressed; presses and releases last one frame.</summary>
	public static class Input {
		static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static bool GetMouseButton(int button) => held.Contains("mouse " + button);
		public static bool GetMouseButtonDown(int button) => down.Contains("mouse " + button);
		public static bool GetMouseButtonUp(int button) => up.Contains("mouse " + button);
		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key.ToString().ToLowerInvariant());
		/// <summary>Fire1 is the left mouse button.</summary>
		public static bool GetButtonUp(string buttonName) => buttonName == "Fire1" && GetMouseButtonUp(0);

		/// <summary>Host: a key by its name ("up", "escape") or a mouse button ("mouse 0").</summary>
		public static void Set(string name, bool pressed) {
			if (pressed && held.Add(name)) down.Add(name);
			if (!pressed && held.Remove(name)) up.Add(name);
		}

		internal static void EndFrame() {
			down.Clear();
			up.Clear();
		}

		internal static void Reset() {
			held.Clear();
			EndFrame();
			touches = new Touch[0];
			mousePosition = Vector3.zero;
		}
	}

	public class GUISkin {
		public Font font;
	}

	/// <summary>Records what each OnGUI pass draws; a button answers a click released inside it.</summary>
	public static class GUI {
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();
		/// <summary>Host: what the last OnGUI pass drew, in GUI coordinates (y down).</summary>
		public static readonly List<(Rect rect, string text)> drawn = new List<(Rect, string)>();
		public static void Box(Rect position, string text) => drawn.Add((position, text));
		public static void Label(Rect position, string text) => drawn.Add((position, text));

		public static bool Button(Rect position, string text) {
			drawn.Add((position, text));
			Vector3 m = Input.mousePosition;
			return Input.GetMouseButtonUp(0) && position.Contains(new Vector2(m.x, Screen.height - m.y));
		}
	}

	public static class Screen {
		public static int width = 320, height = 480;
	}

	public static class Time {
		internal static float loaded;
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float smoothDeltaTime => deltaTime;
		public static float timeSinceLevelLoad => time - loaded;
		public static float timeScale = 1;
	}

	/// <summary>Saved settings, kept in memory.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> saved = new Dictionary<string, object>();
		public static bool HasKey(string key) => saved.ContainsKey(key);
		public static int GetInt(string key) => saved.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static void SetInt(string key, int value) => saved[key] = value;
		public static string GetString(string key) => saved.TryGetValue(key, out var v) && v is string s ? s : "";
		public static void SetString(string key, string value) => saved[key] = value;
		public static void DeleteAll() => saved.Clear();
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>Host: the addresses opened, and whether the game asked to quit.</summary>
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitting;
		public static void LoadLevel(int index) => Engine.nextLevel = index;
		public static void LoadLevel(string name) => Engine.nextLevel = name;
		public static void Quit() => quitting = true;

		public static void OpenURL(string url) {
			openedURLs.Add(url);
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public static class Debug {
		/// <summary>Host: where the log goes.</summary>
		public static TextWriter output = Console.Out;
		public static void Log(object message) => output.WriteLine(message);
		public static void DrawLine(Vector3 start, Vector3 end) { }
	}

	/// <summary>The on-screen keyboard; the host types into the one last opened.</summary>
	public class iPhoneKeyboard {
		public string text;
		public static iPhoneKeyboard opened;
		public static iPhoneKeyboard Open(string text) => opened = new iPhoneKeyboard { text = text };
	}

	public class YieldInstruction { }

	/// <summary>Waits in scaled time, so it stalls while timeScale is 0.</summary>
	public class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class Coroutine : YieldInstruction { }
}
