using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityPlayer;
using Xunit;

// The engine stand-in and the game's own statics are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game started afresh in the stand-in player at scene logo or the one named, with a preferences
/// file of its own, keeping what it prints. Values that a test sets through HSSecure before its first
/// command are read as saved.
/// </summary>
sealed class Session : IDisposable {
	static readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid() + ".txt");

	public Session (string scene = "logo") {
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		Console.SetOut(output);
		Player.Boot(scene);
	}

	/// <summary>Runs the player's commands and answers what they printed, which holds no exception.</summary>
	public string Run (params string[] commands) {
		return Printed(() => { foreach (string command in commands) Player.Execute(command); });
	}

	/// <summary>Answers what the calls printed, which holds no exception.</summary>
	public string Printed (Action calls) {
		int start = output.GetStringBuilder().Length;
		calls();
		string printed = output.ToString().Substring(start);
		Assert.DoesNotContain("Exception", printed);
		return printed;
	}

	public string Look () { return Run("look"); }

	/// <summary>From the menu into the game scene at the given level.</summary>
	public string StartGame (int level) {
		HSSecure.SetInt("tempLastLevel", level);
		return Run("wait 3", "click GameButtonHandler", "wait 0.2");
	}

	public static main Game { get { return UnityEngine.Object.FindObjectOfType<main>(); } }
	public static GameObject PlayerCube { get { return UnityEngine.Object.FindObjectOfType<User>().gameObject; } }

	/// <summary>
	/// Plays until done or the time is up: every 0.05 s, while the game runs, the player's cube is put
	/// under the column whose next falling cube has its own colour (catchOwn) or another colour
	/// (!catchOwn); with none, under the column whose next cube is farthest. Answers what the
	/// player printed.
	/// </summary>
	public string Play (bool catchOwn, Func<bool> done, float seconds = 120) {
		string printed = string.Empty;
		for (float t = 0; t < seconds && !done(); t += 0.05f) {
			if (Game.isGame) {
				Transform player = PlayerCube.transform;
				Color own = Game.arColor[0];
				float bestX = player.position.x, bestY = float.MaxValue, emptiestY = float.MinValue;
				for (int column = -2; column <= 2; column++) {
					float x = column * 1.2f;
					GameObject next = GameObject.FindGameObjectsWithTag("down")
						.Where(c => Math.Abs(c.transform.position.x - x) < 0.6f && c.transform.position.y > player.position.y - 0.7f)
						.OrderBy(c => c.transform.position.y).FirstOrDefault();
					float y = next == null ? float.MaxValue : next.transform.position.y;
					if (next != null && (next.renderer.material.color == own) == catchOwn && y < bestY) {
						bestX = x;
						bestY = y;
					} else if (bestY == float.MaxValue && y > emptiestY) {
						bestX = x;
						emptiestY = y;
					}
				}
				player.position = new Vector3(bestX, player.position.y, 0);
				PlayerCube.rigidbody.velocity = new Vector3(0, 0, 0);
			}
			printed += Run("wait 0.05");
		}
		Assert.True(done(), "play did not get there in time");
		return printed;
	}

	/// <summary>Runs body with the machine's language set, then puts back the language and HSLanguage's texts.</summary>
	public static void InLanguage (string lang, Action body) {
		FieldInfo[] texts = typeof(HSLanguage).GetFields(BindingFlags.Public | BindingFlags.Static);
		object[] before = texts.Select(f => f.GetValue(null)).ToArray();
		string machine = Environment.GetEnvironmentVariable("LANG");
		Environment.SetEnvironmentVariable("LANG", lang);
		try {
			body();
		} finally {
			Environment.SetEnvironmentVariable("LANG", machine);
			for (int i = 0; i < texts.Length; i++) texts[i].SetValue(null, before[i]);
		}
	}

	public void Dispose () {
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
