// The stand-in Unity player (the host program, not rebuilt) and the start of the game outside
// Unity. Unity's scene files are not part of the project, so it builds each scene the way its
// scripts expect: one object for each script, every public field filled with an object named
// after the field, and the prefabs with the components the code gets from them. It runs frames
// (60 a second, a fixed step of 0.02 s) with plain physics, and takes one command a line from
// standard input: wait S, click NAME, touch X, release, key escape, look.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using GooglePlayGames;
using Soomla.Store;
using TapjoyUnity;
using UnityEngine;

namespace UnityPlayer {

	public static class Player {
		const float frameTime = 1f / 60, fixedTime = 0.02f;
		static readonly Vector3 gravity = new Vector3(0, -9.81f, 0);

		static readonly Dictionary<string, string[]> scenes = new Dictionary<string, string[]> {
			{ "logo", new[] { "logo" } }, { "menu", new[] { "menu", "menuAnimation" } }, { "level", new[] { "level" } },
			{ "game", new[] { "main" } }, { "ending", new[] { "ending" } }, { "as", new string[0] },
		};
		// The game objects that the scripts are given: prefabs (pf) and the scene's own objects. Other
		// game object fields are set by the scripts themselves.
		static readonly string[] effect = { "Renderer", "ParticleEmitter", "ParticleAnimator", "Effect" };
		static readonly string[] box = { "Renderer" };
		static readonly Dictionary<string, string[]> gameObjects = new Dictionary<string, string[]> {
			{ "pfPlayer", new[] { "Renderer", "Rigidbody", "BoxCollider", "User" } },
			{ "pfGround", new[] { "Renderer", "BoxCollider", "ground" } },
			{ "pfWall", new[] { "Renderer", "BoxCollider" } },
			{ "pfDown1", new[] { "Renderer", "Rigidbody", "BoxCollider" } },
			{ "pfEffect", effect }, { "pfGoodEffect", effect }, { "pfBadEffect", effect },
			{ "c0", box }, { "c1", box }, { "c2", box }, { "c3", box }, { "ojResult", new[] { "result" } },
		};
		// A panel's own text (ngPopupMessage, ngLevelUpTxt) sits inside it, and so do the parts of
		// the result panel; the tutorial's arrows start hidden.
		static readonly string[] panelTexts = { "Message", "Txt", "Text" };
		static readonly string[] insideResult = { "ngYouScore", "ngBestScore", "ngProtectCount", "ojResult" };
		static readonly string[] hidden = { "ngGoRight", "ngGoLeft" };

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string nextScene;
		static string sceneName;
		internal static bool quit;

		static double time, fixedClock;
		static List<MonoBehaviour> sleeping;
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		class Invocation {
			public MonoBehaviour script;
			public string method;
			public double due;
			public float repeat;
		}

		public static void Main (string[] args) {
			Boot(args.Length > 0 ? args[0] : "logo");
			string line;
			while (sceneName != null && !quit && (line = Console.ReadLine()) != null) Execute(line);
		}

		/// <summary>
		/// Starts the game afresh: the services, the preferences file that the setting
		/// PLAYERPREFS_FILE names (playerprefs.txt when unset), and the scene named (logo when none).
		/// </summary>
		public static void Boot (string scene = "logo") {
			quit = false;
			time = fixedClock = 0;
			objects.Clear();
			invocations.Clear();
			PlayerPrefs.Open(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt");
			Tapjoy.Reset();
			SoomlaStore.Reset();
			PlayGamesPlatform.Instance = new PlayGamesPlatform();
			PlayGamesPlatform.RefuseSignIn = false;
			InterstitialAd.FailLoads = false;
			Camera.main = Camera.Create("Main Camera", 5, new Vector3(0, 0, -10));
			UICamera.currentCamera = Camera.Create("UI Camera", 1, new Vector3(0, 0, 0));
			LoadScene(scene);
		}

		public static void Execute (string line) {
			Console.WriteLine("> " + line);
			string[] words = line.Trim().Split(new[] { ' ' }, 2);
			string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
			float number;
			bool isNumber = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
			if (words[0] == "wait" && isNumber) {
				for (int n = (int)Math.Round(number / frameTime); n > 0 && !quit; n--) Frame();
			} else if (words[0] == "click" && argument.Length > 0) {
				Click(argument);
				Frame();
			} else if (words[0] == "touch" && isNumber) {
				Input.mousePosition = new Vector3(number, 100, 0);
				Input.buttonDown = true;
				Frame();
			} else if (words[0] == "release") {
				Input.buttonUp = true;
				Frame();
			} else if (words[0] == "key" && argument == "escape") {
				Input.keyDown = KeyCode.Escape;
				Frame();
			} else if (words[0] == "look") {
				Look();
			} else if (words[0].Length > 0) {
				Console.WriteLine("commands: wait S, click NAME, touch X, release, key escape, look");
			}
		}

		// ---------------- frames: each input command is seen in a frame of its own

		static List<MonoBehaviour> Scripts () {
			return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static void Frame () {
			time += frameTime;
			foreach (MonoBehaviour script in Scripts()) {
				if (!script.started && script.gameObject.activeInHierarchy) {
					script.started = true;
					Message(script, "Start");
				}
			}
			for (fixedClock += frameTime; fixedClock >= fixedTime; fixedClock -= fixedTime) {
				Broadcast("FixedUpdate");
				Step(fixedTime);
			}
			Broadcast("Update");
			RunInvokes();
			Input.buttonDown = Input.buttonUp = false;
			Input.keyDown = KeyCode.None;
			if (nextScene != null) LoadScene(nextScene);
		}

		static void Broadcast (string method) {
			foreach (MonoBehaviour script in Scripts()) {
				if (script.started && script.gameObject.activeInHierarchy) Message(script, method);
			}
		}

		static MethodInfo Find (Type type, string name, int parameters) {
			string key = type.FullName + "." + name + "/" + parameters;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method)) {
				method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
				methods[key] = method;
			}
			return method;
		}

		/// <summary>Calls a script's message if it has one; like the engine, an exception is printed and play goes on.</summary>
		static bool Message (MonoBehaviour script, string name, params object[] args) {
			MethodInfo method = Find(script.GetType(), name, args.Length);
			if (method == null) return false;
			try {
				method.Invoke(script, args);
			} catch (TargetInvocationException e) {
				Console.WriteLine("Exception: " + e.InnerException);
			}
			return true;
		}

		internal static void Send (GameObject target, string method, object[] args) {
			bool received = false;
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList()) {
				received |= Message(script, method, args);
			}
			if (!received) Console.WriteLine("SendMessage " + method + " has no receiver!");
		}

		static void Click (string method) {
			bool found = false;
			foreach (MonoBehaviour script in Scripts()) {
				MethodInfo handler = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (handler == null) continue;
				found = true;
				Message(script, method);
			}
			if (!found) Console.WriteLine("no button calls " + method);
		}

		internal static void Schedule (MonoBehaviour script, string method, float delay, float repeat) {
			invocations.Add(new Invocation { script = script, method = method, due = time + delay, repeat = repeat });
		}

		internal static void Cancel (MonoBehaviour script, string method) {
			invocations.RemoveAll(i => i.script == script && (method == null || i.method == method));
		}

		static void RunInvokes () {
			foreach (Invocation call in invocations.Where(i => i.due <= time + 1e-6).OrderBy(i => i.due).ToList()) {
				if (!invocations.Contains(call)) continue;
				if (call.repeat > 0) call.due += call.repeat;
				else invocations.Remove(call);
				if (!Message(call.script, call.method)) {
					Console.WriteLine("Trying to Invoke method: " + call.script.GetType().Name + "." + call.method + " couldn't be called.");
				}
			}
		}

		// ---------------- physics: boxes from position and scale, gravity, forces and drag

		static Vector3 Half (Collider c) {
			Vector3 s = c.transform.localScale;
			return new Vector3(Math.Abs(s.x) / 2, Math.Abs(s.y) / 2, Math.Abs(s.z) / 2);
		}

		/// <summary>How far two boxes overlap on each axis (a negative figure where they don't).</summary>
		static Vector3 Overlap (Collider a, Collider b) {
			Vector3 p = a.transform.position, q = b.transform.position, ha = Half(a), hb = Half(b);
			return new Vector3(ha.x + hb.x - Math.Abs(p.x - q.x), ha.y + hb.y - Math.Abs(p.y - q.y), ha.z + hb.z - Math.Abs(p.z - q.z));
		}

		static bool Overlaps (Collider a, Collider b) {
			Vector3 o = Overlap(a, b);
			return o.x > 0 && o.y > 0 && o.z > 0;
		}

		static void Step (float dt) {
			List<Collider> colliders = objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Collider>()).Where(c => c != null).ToList();
			foreach (Collider body in colliders) {
				Rigidbody rb = body.rigidbody;
				if (rb == null) continue;
				Vector3 v = rb.velocity + (rb.useGravity ? gravity : new Vector3()) * dt + rb.force * dt;
				rb.velocity = v * Math.Max(0, 1 - rb.drag * dt);
				rb.angularVelocity.z += rb.torque * dt;
				rb.force = new Vector3();
				rb.torque = 0;
				body.transform.position = body.transform.position + rb.velocity * dt;
				if (body.isTrigger) continue;
				// A solid box stops the body: it is pushed back out along the axis of least overlap.
				foreach (Collider solid in colliders) {
					if (solid == body || solid.isTrigger) continue;
					Vector3 o = Overlap(body, solid), p = body.transform.position, q = solid.transform.position;
					if (o.x <= 0 || o.y <= 0 || o.z <= 0) continue;
					if (o.x < o.y) {
						p.x += p.x >= q.x ? o.x : -o.x;
						rb.velocity.x = 0;
					} else {
						p.y += p.y >= q.y ? o.y : -o.y;
						rb.velocity.y = 0;
					}
					body.transform.position = p;
				}
			}
			// A body that comes to overlap a trigger (or a trigger body a box) calls OnTriggerEnter on both.
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			foreach (Collider a in colliders.Where(c => c.rigidbody != null)) {
				foreach (Collider b in colliders) {
					if (a == b || !(a.isTrigger || b.isTrigger) || (b.rigidbody != null && b.id < a.id) || !Overlaps(a, b)) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					TriggerEnter(a, b);
					TriggerEnter(b, a);
				}
			}
			touching = now;
		}

		static void TriggerEnter (Collider self, Collider other) {
			if (!self.gameObject.activeInHierarchy || !other.gameObject.activeInHierarchy) return;
			foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().ToList()) {
				Message(script, "OnTriggerEnter", other);
			}
		}

		// ---------------- scenes

		internal static void Add (GameObject go) {
			go.inScene = true;
			objects.Add(go);
		}

		internal static void Awaken (MonoBehaviour script) {
			if (sleeping != null) sleeping.Add(script);
			else Message(script, "Awake");
		}

		static Type TypeNamed (string name) {
			return Type.GetType(name) ?? Type.GetType("UnityEngine." + name);
		}

		static void LoadScene (string name) {
			nextScene = null;
			string[] scripts;
			if (!scenes.TryGetValue(name, out scripts)) {
				Console.WriteLine("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (MonoBehaviour script in Scripts()) Message(script, "OnDestroy");
			objects.Clear();
			invocations.Clear();
			touching.Clear();
			sceneName = name;
			// Awake waits until the whole scene is built, as when the engine loads a scene file.
			sleeping = new List<MonoBehaviour>();
			foreach (string script in scripts) {
				GameObject go = new GameObject(script);
				go.AddComponent<AudioSource>();
				Fill(go.AddComponent(TypeNamed(script)), null);
			}
			if (name == "as") BuildCarousel();
			List<MonoBehaviour> waking = sleeping;
			sleeping = null;
			foreach (MonoBehaviour script in waking) Message(script, "Awake");
		}

		/// <summary>Fills each public field of a script with an object named after the field.</summary>
		static void Fill (Component script, Transform parent) {
			Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
				object value = Make(field.Name, field.FieldType, made);
				if (value != null) field.SetValue(script, value);
			}
			foreach (KeyValuePair<string, GameObject> part in made) {
				string panel = made.Keys.FirstOrDefault(p => panelTexts.Any(text => part.Key == p + text));
				if (panel == null && insideResult.Contains(part.Key) && made.ContainsKey("ngResult")) panel = "ngResult";
				part.Value.transform.parent = panel != null ? made[panel].transform : parent;
			}
		}

		static object Make (string name, Type type, Dictionary<string, GameObject> made) {
			if (type == typeof(AudioClip)) return new AudioClip { name = name };
			if (type == typeof(GameObject)) return gameObjects.ContainsKey(name) ? MakeObject(name, made) : null;
			if (!typeof(Component).IsAssignableFrom(type)) return null;
			GameObject go = made[name] = new GameObject(name);
			Component c = go.AddComponent(type);
			if (c is UIPanel) {
				go.SetActive(false);
				go.AddComponent<TweenPosition>();
			}
			if (c is UILabel) go.AddComponent<TweenScale>();
			if (c is UISprite) go.AddComponent<UIButton>();
			if (hidden.Contains(name)) go.SetActive(false);
			return c;
		}

		/// <summary>A prefab is kept out of the scene; a scene object's scripts get their own fields filled.</summary>
		static GameObject MakeObject (string name, Dictionary<string, GameObject> made) {
			bool prefab = name.StartsWith("pf");
			GameObject go = new GameObject(name, !prefab);
			if (!prefab) made[name] = go;
			foreach (string component in gameObjects[name]) {
				Component c = go.AddComponent(TypeNamed(component));
				if (!prefab && c is MonoBehaviour) Fill(c, go.transform);
			}
			// The plain physics has no friction: the player's cube gets a drag that stops it as the
			// ground would.
			if (name == "pfPlayer") go.rigidbody.drag = 8;
			if (name == "pfDown1") {
				go.tag = "down";
				go.GetComponent<Collider>().isTrigger = true;
			}
			return go;
		}

		/// <summary>Scene as: a clipped panel whose grid holds five carousel items, 150 pixels apart.</summary>
		static void BuildCarousel () {
			GameObject panel = new GameObject("scrollView");
			panel.AddComponent<UIPanel>();
			GameObject grid = new GameObject("grid");
			grid.transform.parent = panel.transform;
			for (int i = 0; i < 5; i++) {
				GameObject item = new GameObject("item" + i);
				item.transform.parent = grid.transform;
				item.transform.localPosition = new Vector3((i - 2) * 150, 0, 0);
				item.AddComponent<UIWidget>();
				item.AddComponent(TypeNamed("coverflowEffect"));
			}
		}

		// ---------------- look

		static void Look () {
			Console.WriteLine("scene " + sceneName);
			foreach (GameObject go in objects.Where(o => o.activeInHierarchy)) {
				foreach (Component c in go.components) {
					if (c is UIPanel) Console.WriteLine("panel " + go.name);
					else if (c is UILabel) Console.WriteLine("label " + go.name + ": " + ((UILabel)c).text.Replace("\n", "\\n"));
					else if (c is UISprite) Console.WriteLine("sprite " + go.name + ": " + ((UISprite)c).spriteName);
					else if (c is UIWidget) Console.WriteLine("widget " + go.name + " alpha " + ((UIWidget)c).alpha.ToString("F2", CultureInfo.InvariantCulture));
					else if (c is AudioSource && ((AudioSource)c).isPlaying) Console.WriteLine("music " + go.name + " playing");
					else if (c is Renderer && Camera.main.Sees(go.transform.position)) {
						Console.WriteLine("object " + go.name + " at " + go.transform.position + " " + ((Renderer)c).material.color);
					}
				}
			}
		}
	}
}
