// Stand-in for Google Play Games (a sign-in and leaderboard service, not rebuilt): sign-in is
// accepted, each leaderboard keeps its best score, and showing it prints it. Only the members the
// game uses.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {

	public class PlayGamesPlatform : ISocialPlatform, ILocalUser {
		/// <summary>Makes sign-in fail; only tests set it.</summary>
		public static bool RefuseSignIn;

		public static PlayGamesPlatform Instance { get; internal set; } = new PlayGamesPlatform();

		readonly Dictionary<string, long> best = new Dictionary<string, long>();
		bool signedIn;

		public static PlayGamesPlatform Activate () {
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get { return signedIn; } }

		public void Authenticate (Action<bool> callback) { Authenticate(callback, false); }

		public void Authenticate (Action<bool> callback, bool silent) {
			signedIn = !RefuseSignIn;
			Console.WriteLine("[Play Games] " + (signedIn ? "signed in" : "sign-in refused"));
			callback(signedIn);
		}

		public void ReportScore (long score, string board, Action<bool> callback) {
			if (signedIn && (!best.ContainsKey(board) || score > best[board])) best[board] = score;
			Console.WriteLine("[Play Games] score " + score + " reported to " + board);
			callback(signedIn);
		}

		public void ShowLeaderboardUI (string board) {
			long score;
			best.TryGetValue(board, out score);
			Console.WriteLine("[Play Games] leaderboard " + board + ": best " + score);
		}
	}
}
