// Stand-in for Tapjoy (an ad and virtual currency service, not rebuilt): it connects, keeps the
// currency balance (starting at the game's own 100) in the player's preferences, answers each
// call with the new balance, and shows each placement's content and closes it. The rewarded
// placement credits its reward when shown. Only the members the game uses.
using System;
using UnityEngine;

namespace TapjoyUnity {

	public static class Tapjoy {
		/// <summary>Makes the service unreachable, as with no network; only tests set it.</summary>
		public static bool Offline;

		const string currency = "cube";
		const string balanceKey = "Tapjoy.balance";

		public static event Action OnConnectSuccess;
		public static event Action OnConnectFailure;
		public static event Action<string, int> OnAwardCurrencyResponse;
		public static event Action<string> OnAwardCurrencyResponseFailure;
		public static event Action<string, int> OnSpendCurrencyResponse;
		public static event Action<string> OnSpendCurrencyResponseFailure;
		public static event Action<string, int> OnGetCurrencyBalanceResponse;
		public static event Action<string> OnGetCurrencyBalanceResponseFailure;

		public static bool IsConnected { get; private set; }

		internal static void Reset () {
			Offline = false;
			IsConnected = false;
			OnConnectSuccess = OnConnectFailure = null;
			OnAwardCurrencyResponse = OnSpendCurrencyResponse = OnGetCurrencyBalanceResponse = null;
			OnAwardCurrencyResponseFailure = OnSpendCurrencyResponseFailure = OnGetCurrencyBalanceResponseFailure = null;
			TJPlacement.Reset();
		}

		internal static int balance {
			get { return PlayerPrefs.GetInt(balanceKey, 100); }
			set {
				PlayerPrefs.SetInt(balanceKey, value);
				PlayerPrefs.Save();
			}
		}

		/// <summary>
		/// Answers within the call, where the Tapjoy SDK connects in the background and raises
		/// these events later.
		/// </summary>
		public static void Connect () {
			IsConnected = !Offline;
			Console.WriteLine("[Tapjoy] " + (IsConnected ? "connected" : "connect failed"));
			Action handler = IsConnected ? OnConnectSuccess : OnConnectFailure;
			if (handler != null) handler();
		}

		public static void AwardCurrency (int amount) {
			Answer("award " + amount, amount, OnAwardCurrencyResponse, OnAwardCurrencyResponseFailure);
		}

		public static void SpendCurrency (int amount) {
			if (IsConnected && amount > balance) {
				Console.WriteLine("[Tapjoy] spend " + amount + ": balance too low");
				if (OnSpendCurrencyResponseFailure != null) OnSpendCurrencyResponseFailure("Balance too low");
				return;
			}
			Answer("spend " + amount, -amount, OnSpendCurrencyResponse, OnSpendCurrencyResponseFailure);
		}

		public static void GetCurrencyBalance () {
			Answer("balance", 0, OnGetCurrencyBalanceResponse, OnGetCurrencyBalanceResponseFailure);
		}

		static void Answer (string call, int change, Action<string, int> success, Action<string> failure) {
			if (!IsConnected) {
				Console.WriteLine("[Tapjoy] " + call + ": not connected");
				if (failure != null) failure("Not connected");
				return;
			}
			balance += change;
			Console.WriteLine("[Tapjoy] " + call + ": balance " + balance);
			if (success != null) success(currency, balance);
		}
	}

	public class TJPlacement {
		const string rewardedPlacement = "InsufficientCurrency";
		const int reward = 10;

		public static event Action<TJPlacement> OnRequestSuccess;
		public static event Action<TJPlacement, string> OnRequestFailure;
		public static event Action<TJPlacement> OnContentReady;
		public static event Action<TJPlacement> OnContentShow;
		public static event Action<TJPlacement> OnContentDismiss;

		readonly string name;
		bool ready;

		TJPlacement (string name) { this.name = name; }

		internal static void Reset () {
			OnRequestSuccess = OnContentReady = OnContentShow = OnContentDismiss = null;
			OnRequestFailure = null;
		}

		public static TJPlacement CreatePlacement (string name) { return new TJPlacement(name); }

		/// <summary>
		/// Request success and content ready fire back to back inside the call; the SDK raises them
		/// later, once it has fetched the content.
		/// </summary>
		public void RequestContent () {
			if (!Tapjoy.IsConnected) {
				Console.WriteLine("[Tapjoy] " + name + " request failed: not connected");
				if (OnRequestFailure != null) OnRequestFailure(this, "Not connected");
				return;
			}
			ready = true;
			if (OnRequestSuccess != null) OnRequestSuccess(this);
			if (OnContentReady != null) OnContentReady(this);
		}

		public bool IsContentReady () { return ready; }
		public bool IsContentAvailable () { return ready; }

		/// <summary>
		/// Show and dismiss both fire before ShowContent returns, as if the player closed the
		/// content at once; in the SDK dismiss waits for the player.
		/// </summary>
		public void ShowContent () {
			if (!ready) return;
			ready = false;
			Console.WriteLine("[Tapjoy] " + name + " content shown");
			if (OnContentShow != null) OnContentShow(this);
			if (name == rewardedPlacement) {
				Tapjoy.balance += reward;
				Console.WriteLine("[Tapjoy] reward " + reward + ": balance " + Tapjoy.balance);
			}
			Console.WriteLine("[Tapjoy] " + name + " content dismissed");
			if (OnContentDismiss != null) OnContentDismiss(this);
		}
	}
}
