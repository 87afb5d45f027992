// Stand-in for the game engine's object model (the engine itself is not here): objects,
// GameObjects, components and behaviours, with only the members the scripts call and what the
// host (example/, tests/) needs to build a scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal bool pending, destroyed;
		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			GameObject copy = source.Clone(position, rotation);
			return original is GameObject ? (T)(Object)copy : (T)(Object)copy.GetComponent(original.GetType());
		}

		/// <summary>Takes effect at the end of the frame; until then the object gets no messages.</summary>
		public static void Destroy(Object o) {
			if (!o || o.pending) return;
			o.pending = true;
			Engine.destroying.Add(o);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal readonly bool prefab;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab) {
			this.name = name;
			this.prefab = prefab;
			transform = (Transform)Attach(new Transform());
			if (!prefab) Engine.scene.Add(this);
		}

		internal bool alive => !pending && !destroyed;
		public bool CompareTag(string tag) => this.tag == tag;

		Component Attach(Component c) {
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component AddComponent(Type type) {
			Component c = Attach((Component)Activator.CreateInstance(type));
			if (!prefab) Engine.Wake(c);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>
		/// A component that awaits destruction is already hidden here, whereas Unity still returns
		/// it until the end of the frame.
		/// </summary>
		public Component GetComponent(Type type) => components.Find(c => type.IsInstanceOfType(c) && !c.pending);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		/// <summary>Calls the method on every script of this object, as animation events do.</summary>
		public void SendMessage(string methodName) {
			// When no script has the method, nothing happens here, whereas Unity's default
			// SendMessage logs an error when nothing receives the message.
			foreach (Component c in components.ToArray()) Engine.Send(c, methodName);
		}

		/// <summary>A copy in the scene; fields that point at this object's parts point at the copy's.</summary>
		internal GameObject Clone(Vector3 position, Quaternion rotation) {
			var copy = new GameObject(name + "(Clone)") { tag = tag };
			copy.transform.localScale = transform.localScale;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in components) if (!(c is Transform)) copy.Attach(c.Copy());
			foreach (Component c in copy.components) {
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object v = f.GetValue(c);
						if (v == this) f.SetValue(c, copy);
						else if (v is Component part && part.gameObject == this) f.SetValue(c, copy.components[components.IndexOf(part)]);
					}
			}
			foreach (Component c in copy.components.ToArray()) Engine.Wake(c);
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUIText guiText => GetComponent<GUIText>();
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
		internal virtual Component Copy() {
			var c = (Component)MemberwiseClone();
			c.pending = c.destroyed = false;
			if (c is MonoBehaviour m) m.started = false;
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		/// <summary>Objects have no parents here, so the local position is the position.</summary>
		public Vector3 localPosition { get => position; set => position = value; }
		public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
		public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
		public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);
	}
}
