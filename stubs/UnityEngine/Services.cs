// Stand-in for the Unity engine (not available outside Unity): Application, Debug, Input,
// PlayerPrefs, Social, WWW and the Android device's Java bridge, with only the members that the
// game's scripts use. Each prints what it does where a device would show it.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SocialPlatforms;
using UnityPlayer;

namespace UnityEngine {

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class Application {
		public static int targetFrameRate;

		static readonly Dictionary<string, SystemLanguage> languages = new Dictionary<string, SystemLanguage> {
			{ "en", SystemLanguage.English }, { "ko", SystemLanguage.Korean }, { "ja", SystemLanguage.Japanese },
			{ "de", SystemLanguage.German }, { "ru", SystemLanguage.Russian }, { "fr", SystemLanguage.French },
			{ "pt", SystemLanguage.Portuguese }, { "es", SystemLanguage.Spanish }, { "it", SystemLanguage.Italian },
			{ "zh", SystemLanguage.Chinese },
		};

		/// <summary>The machine's language from LANG (ko_KR.UTF-8 is Korean); English when unknown.</summary>
		public static SystemLanguage systemLanguage {
			get {
				string lang = Environment.GetEnvironmentVariable("LANG") ?? string.Empty;
				string code = lang.Split('_', '.', '@')[0].ToLowerInvariant();
				SystemLanguage language;
				return languages.TryGetValue(code, out language) ? language : SystemLanguage.English;
			}
		}

		/// <summary>The scene is changed at the end of the frame.</summary>
		public static void LoadLevel (string name) { Player.nextScene = name; }

		public static void OpenURL (string url) { Console.WriteLine("[Application] OpenURL " + url); }

		public static void Quit () {
			Console.WriteLine("[Application] Quit");
			Player.quit = true;
		}
	}

	/// <summary>The player's touch and key commands, seen for the frames that follow them.</summary>
	public static class Input {
		internal static bool buttonDown, buttonUp;
		internal static KeyCode keyDown;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown (int button) { return button == 0 && buttonDown; }
		public static bool GetMouseButtonUp (int button) { return button == 0 && buttonUp; }
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
	}

	/// <summary>Whole numbers by key in a text file (one key=value a line) whose path the player is given.</summary>
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int>();
		static string path;

		internal static void Open (string file) {
			path = file;
			values = new Dictionary<string, int>();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path)) {
				int split = line.LastIndexOf('=');
				int value;
				if (split > 0 && int.TryParse(line.Substring(split + 1), out value)) values[line.Substring(0, split)] = value;
			}
		}

		public static int GetInt (string key, int defaultValue) {
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) { values[key] = value; }

		public static void Save () {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(path, lines);
		}
	}

	/// <summary>The active social platform; GooglePlayGames makes itself active.</summary>
	public static class Social {
		public static ISocialPlatform Active { get; set; }

		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportScore (long score, string board, Action<bool> callback) {
			Active.ReportScore(score, board, callback);
		}
	}

	public class WWW {
		/// <summary>Escapes a text for a URL query, spaces as '+'.</summary>
		public static string EscapeURL (string s) { return System.Net.WebUtility.UrlEncode(s); }
	}

	/// <summary>
	/// The Android device's Java objects: an Intent keeps its action, type and extras, and the current
	/// activity's startActivity prints the intent it is given.
	/// </summary>
	public class AndroidJavaObject {
		static readonly Dictionary<string, object> statics = new Dictionary<string, object> {
			{ "android.content.Intent.ACTION_SEND", "android.intent.action.SEND" },
			{ "android.content.Intent.EXTRA_SUBJECT", "android.intent.extra.SUBJECT" },
			{ "android.content.Intent.EXTRA_TEXT", "android.intent.extra.TEXT" },
			{ "com.unity3d.player.UnityPlayer.currentActivity", new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity") },
		};

		readonly string className;
		readonly List<string> fields = new List<string>();

		public AndroidJavaObject (string className, params object[] args) { this.className = className; }

		public T GetStatic<T> (string fieldName) { return (T)statics[className + "." + fieldName]; }

		/// <summary>Intent's setters keep their values and answer the intent itself.</summary>
		public T Call<T> (string methodName, params object[] args) {
			fields.Add(methodName.Substring(3).ToLowerInvariant() + "(" + string.Join(", ", args) + ")");
			return (T)(object)this;
		}

		public void Call (string methodName, params object[] args) {
			Console.WriteLine("[Android] " + methodName + " " + string.Join(", ", args));
		}

		public override string ToString () { return className + " { " + string.Join(" ", fields) + " }"; }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base(className) {}
	}
}

namespace UnityEngine.SocialPlatforms {

	public interface ISocialPlatform {
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
	}

	public interface ILocalUser {
		bool authenticated { get; }
		void Authenticate (Action<bool> callback);
	}
}
