// Stand-in for the game engine's built-in components (the engine itself is not here): they hold
// the state the scripts set and read, and draw, sound and animate nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	/// <summary>A box, sized by size times the object's scale, centred on the object.</summary>
	public class Collider : Component {
		public Vector3 size = Vector3.one;

		internal Vector3 half => new Vector3(Math.Abs(size.x * transform.localScale.x), Math.Abs(size.y * transform.localScale.y), Math.Abs(size.z * transform.localScale.z)) * 0.5f;

		internal bool Overlaps(Collider other) {
			Vector3 d = transform.position - other.transform.position, h = half + other.half;
			return Math.Abs(d.x) < h.x && Math.Abs(d.y) < h.y && Math.Abs(d.z) < h.z;
		}

		/// <summary>Distance along the ray to where it enters the box, or -1.</summary>
		internal float Enter(Vector3 origin, Vector3 direction) {
			Vector3 c = transform.position, h = half;
			float near = 0, far = float.MaxValue;
			float[] o = { origin.x - c.x, origin.y - c.y, origin.z - c.z }, d = { direction.x, direction.y, direction.z }, e = { h.x, h.y, h.z };
			for (int i = 0; i < 3; i++) {
				if (d[i] == 0) {
					if (Math.Abs(o[i]) > e[i]) return -1;
					continue;
				}
				float a = (-e[i] - o[i]) / d[i], b = (e[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
			}
			return near <= far && near > 0 ? near : -1;
		}
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance) {
			hit = default;
			float best = distance;
			foreach (Collider c in Engine.Live<Collider>()) {
				float t = c.Enter(ray.origin, ray.direction);
				if (t >= 0 && t <= best) {
					best = t;
					hit.transform = c.transform;
				}
			}
			return hit.transform != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) =>
			Raycast(new Ray(origin, direction), out hit, float.MaxValue);
	}

	/// <summary>Mass 1: a force changes the velocity over one step; drag slows it each step.</summary>
	public class Rigidbody : Component {
		public float drag;
		public Vector3 velocity;
		public void Sleep() => velocity = Vector3.zero;
		/// <summary>
		/// The velocity changes only through forces and drag: Move applies no gravity, unlike
		/// Unity, where a rigidbody falls under gravity by default.
		/// </summary>
		public void AddForce(Vector3 force) => velocity = velocity + force * Engine.frameTime;

		internal void Move(float dt) {
			velocity = velocity * Math.Max(0, 1 - drag * dt);
			transform.position = transform.position + velocity * dt;
		}
	}

	public class Camera : Behaviour {
		/// <summary>Half the height of the view in world units.</summary>
		public float orthographicSize = 5;

		public static Camera main => Engine.Live<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.CompareTag("MainCamera"));

		/// <summary>
		/// Every camera here projects orthographically, with no flag to choose, whereas a Unity
		/// camera is a perspective one unless set otherwise.
		/// </summary>
		float unit => 2 * orthographicSize / Screen.height;

		public Vector3 ScreenToWorldPoint(Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) / unit + Screen.width / 2f, (p.y - c.y) / unit + Screen.height / 2f, p.z - c.z);
		}

		/// <summary>
		/// The ray always points along +z from the camera's depth and ignores the camera's
		/// rotation, which Unity's ray follows.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), Vector3.forward);
	}

	public class Material {
		public Color color = Color.white;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();

		internal override Component Copy() {
			var r = (Renderer)base.Copy();
			r.material = new Material { color = material.color };
			return r;
		}
	}

	public class AnimationClip : Object { }

	public class AnimationState {
		public float speed = 1;
	}

	public class Animation : Behaviour {
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		/// <summary>The clip now playing, null when none; clips play until stopped.</summary>
		public string playing;

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;

		public void AddClip(AnimationClip clip, string newName) {
			states[newName] = new AnimationState();
			if (this.clip == null) this.clip = clip;
		}

		/// <summary>
		/// The frame range is ignored and the whole clip is added, whereas Unity adds only those
		/// frames.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) => AddClip(clip, newName);

		public bool Play() {
			if (clip == null) return false;
			playing = clip.name;
			return true;
		}

		public bool Play(string animation) {
			if (!states.ContainsKey(animation)) {
				Debug.Log("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			playing = animation;
			return true;
		}

		public void Stop() => playing = null;

		internal override Component Copy() {
			var a = (Animation)base.Copy();
			a.states = states.ToDictionary(s => s.Key, s => new AnimationState { speed = s.Value.speed });
			return a;
		}
	}

	public class AudioClip : Object { }
	public class Font : Object { }
	public class Shader : Object { }

	public class AudioSource : Behaviour {
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) { }
	}

	public class ParticleEmitter : Component {
		public bool emit = true;
	}

	public class GUIText : Behaviour {
		public string text = "";
	}
}
