// Stand-in for the Unity engine (not available outside Unity): game objects, their components and
// the MonoBehaviour messages, with only the members that the game's scripts use. The scene, the
// frames, Invoke and the physics run in UnityPlayer.Player.
using System;
using System.Collections.Generic;
using UnityPlayer;

namespace UnityEngine {

	public class Object {
		static int count;
		internal readonly int id = ++count;

		public string name;

		/// <summary>Copies a prefab (or any game object) into the scene with its components and material.</summary>
		public static Object Instantiate (Object original) {
			// Only a GameObject can be copied here; any other Object fails this cast, whereas
			// Unity's Instantiate also clones components and other assets.
			return ((GameObject)original).Copy();
		}

		public static T FindObjectOfType<T> () where T : Component {
			foreach (GameObject go in Player.objects) {
				T found = go.activeInHierarchy ? go.GetComponent<T>() : null;
				if (found != null) return found;
			}
			return null;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;
		internal bool inScene;
		bool active = true;

		public string tag = "Untagged";

		/// <summary>A new object joins the running scene.</summary>
		public GameObject (string name) : this(name, true) {}

		/// <summary>Prefabs and cameras are kept outside the scene.</summary>
		internal GameObject (string name, bool inScene) {
			this.name = name;
			ownTransform = AddComponent<Transform>();
			if (inScene) Player.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return ownTransform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag changes: no OnEnable or OnDisable message is sent, unlike Unity.
		/// </summary>
		public void SetActive (bool value) { active = value; }

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T) return (T)c;
			}
			return null;
		}

		public T AddComponent<T> () where T : Component, new() {
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			Attach(c);
			return c;
		}

		void Attach (Component c) {
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && inScene) Player.Awaken((MonoBehaviour)c);
		}

		public void SendMessage (string methodName) { Player.Send(this, methodName, new object[0]); }
		public void SendMessage (string methodName, object value) { Player.Send(this, methodName, new object[] { value }); }

		/// <summary>The active objects of the scene that carry the tag.</summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Player.objects.FindAll(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}

		internal GameObject Copy () {
			GameObject copy = new GameObject(name + "(Clone)", false);
			copy.tag = tag;
			copy.active = active;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			copy.transform.eulerAngles = transform.eulerAngles;
			Player.Add(copy);
			foreach (Component c in components) {
				if (!(c is Transform)) copy.Attach(c.CopyFor());
			}
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }

		internal virtual Component CopyFor () { return (Component)MemberwiseClone(); }
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;

		/// <summary>
		/// Adds parent positions only, ignoring parent rotation and scale, which Unity's world
		/// position takes into account.
		/// </summary>
		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value + parent.position * -1; }
		}

		/// <summary>
		/// Moves along world axes with no regard to rotation, while Unity's Translate defaults to
		/// the object's own axes.
		/// </summary>
		public void Translate (Vector3 translation) { localPosition = localPosition + translation; }
		public void Translate (float x, float y, float z) { Translate(new Vector3(x, y, z)); }
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public static void print (object message) { Debug.Log(message); }

		public void Invoke (string methodName, float time) { Player.Schedule(this, methodName, time, 0); }

		/// <summary>A repeat rate of 0 calls the method once.</summary>
		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Player.Schedule(this, methodName, time, repeatRate);
		}

		public void CancelInvoke () { Player.Cancel(this, null); }
		public void CancelInvoke (string methodName) { Player.Cancel(this, methodName); }

		internal override Component CopyFor () {
			MonoBehaviour copy = (MonoBehaviour)base.CopyFor();
			copy.started = false;
			return copy;
		}
	}

	public class Material {
		public Color color = Color.white;

		/// <summary>A shader colour such as _TintColor only tints the picture, which nothing draws here.</summary>
		public void SetColor (string propertyName, Color value) {}
	}

	public class Renderer : Component {
		public Material material = new Material();

		internal override Component CopyFor () {
			Renderer copy = (Renderer)base.CopyFor();
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public float drag;
		public bool useGravity = true;
		internal Vector3 force;
		internal float torque;

		/// <summary>Gathers a force for the next physics step (mass 1).</summary>
		public void AddForce (Vector3 f) { force = force + f; }
		/// <summary>
		/// Only the z part is kept and x and y are dropped; Unity applies torque on all three axes.
		/// </summary>
		public void AddTorque (float x, float y, float z) { torque += z; }
	}

	/// <summary>A box of the object's scale around its position; a trigger lets bodies through and reports them.</summary>
	public class Collider : Component {
		public bool isTrigger;
	}

	public class BoxCollider : Collider {}

	public class Camera : Component {
		public static Camera main { get; internal set; }

		internal float orthographicSize;
		/// <summary>
		/// The screen is fixed at 480 by 800 pixels here, while Unity reports the real screen size.
		/// </summary>
		public int pixelWidth { get { return 480; } }
		public int pixelHeight { get { return 800; } }

		/// <summary>An orthographic camera looking along z from its position.</summary>
		internal static Camera Create (string name, float size, Vector3 position) {
			Camera camera = new GameObject(name, false).AddComponent<Camera>();
			camera.orthographicSize = size;
			camera.transform.position = position;
			return camera;
		}

		float halfWidth { get { return orthographicSize * pixelWidth / pixelHeight; } }

		public Vector3 ScreenToWorldPoint (Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / pixelWidth * 2 - 1) * halfWidth, c.y + (p.y / pixelHeight * 2 - 1) * orthographicSize, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 w) {
			Vector3 c = transform.position;
			return new Vector3(((w.x - c.x) / halfWidth + 1) / 2 * pixelWidth, ((w.y - c.y) / orthographicSize + 1) / 2 * pixelHeight, w.z - c.z);
		}

		internal bool Sees (Vector3 w) {
			Vector3 c = transform.position;
			return Math.Abs(w.x - c.x) <= halfWidth && Math.Abs(w.y - c.y) <= orthographicSize;
		}
	}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		internal bool isPlaying;

		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
		/// <summary>
		/// Plays nothing and keeps no state, unlike Unity, which plays the clip once.
		/// </summary>
		public void PlayOneShot (AudioClip clip) {}
	}

	public class ParticleEmitter : Component {
		public bool emit;
	}

	public class ParticleAnimator : Component {
		public Color[] colorAnimation = { Color.white, Color.white, Color.white, Color.white, Color.white };

		internal override Component CopyFor () {
			ParticleAnimator copy = (ParticleAnimator)base.CopyFor();
			copy.colorAnimation = (Color[])colorAnimation.Clone();
			return copy;
		}
	}
}
