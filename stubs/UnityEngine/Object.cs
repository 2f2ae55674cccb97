// Stand-in for Unity's engine, not Unity itself: the scene objects and components, with only the
// members the game's scripts call and what the host (example/) needs to build a scene.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		internal virtual bool alive { get { return !destroyed; } }

		/// <summary>
		/// True while the object exists: false once it is destroyed or its scene is unloaded.
		/// </summary>
		public static implicit operator bool (Object o) { return o != null && o.alive; }

		public static void Destroy (Object o) { o.destroyed = true; }

		public static void DontDestroyOnLoad (Object o) {
			GameObject g = o as GameObject ?? ((Component)o).gameObject;
			g.kept = true;
		}
	}

	public class GameObject : Object {
		static List<GameObject> scene = new List<GameObject>();
		internal bool kept;
		bool active = true;
		List<Component> components = new List<Component>();

		public Transform transform { get; private set; }
		public bool activeSelf { get { return active; } }

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
			scene.Add(this);
		}

		/// <summary>
		/// Only an active object that still exists is found; null otherwise.
		/// </summary>
		public static GameObject Find (string name) {
			return scene.Find(g => g.active && !g.destroyed && g.name == name);
		}

		public void SetActive (bool value) { active = value; }

		public T GetComponent<T> () where T : Component { return (T)components.Find(c => c is T); }

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>
		/// A Transform added (such as a RectTransform) takes the place of the one the object has.
		/// </summary>
		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.name = name;
			c.gameObject = this;
			if (c is Transform t) {
				components.Remove(transform);
				transform = t;
			}
			components.Add(c);
			return c;
		}

		/// <summary>
		/// Unloads the scene: every object not kept by DontDestroyOnLoad is destroyed.
		/// </summary>
		internal static void unload_scene () {
			foreach (GameObject g in scene) {
				g.destroyed |= !g.kept;
			}
			scene.RemoveAll(g => g.destroyed);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		internal override bool alive { get { return !destroyed && (bool)gameObject; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 position;
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta;
	}
}
