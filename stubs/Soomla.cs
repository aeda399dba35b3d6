// Stand-in for the Soomla store (a billing service, not rebuilt): it answers unpaid. Every purchase
// is cancelled and every balance stays 0, unless a test sets TestPays. Only the members the game uses.
using System;
using System.Collections.Generic;

namespace Soomla.Store {

	public interface IStoreAssets {
		int GetVersion ();
		VirtualCurrency[] GetCurrencies ();
		VirtualGood[] GetGoods ();
		VirtualCurrencyPack[] GetCurrencyPacks ();
		VirtualCategory[] GetCategories ();
	}

	public class PurchaseType {}

	public class PurchaseWithMarket : PurchaseType {
		public PurchaseWithMarket (string productId, double price) {}
	}

	public class PurchasableVirtualItem {
		public readonly string ItemId;

		public PurchasableVirtualItem (string name, string description, string itemId, PurchaseType purchaseType) {
			ItemId = itemId;
		}
	}

	public class VirtualGood : PurchasableVirtualItem {
		public VirtualGood (string name, string description, string itemId, PurchaseType purchaseType)
			: base(name, description, itemId, purchaseType) {}
	}

	public class LifetimeVG : VirtualGood {
		public LifetimeVG (string name, string description, string itemId, PurchaseType purchaseType)
			: base(name, description, itemId, purchaseType) {}
	}

	public class VirtualCurrency {}
	public class VirtualCurrencyPack {}
	public class VirtualCategory {}

	public static class StoreEvents {
		public static event Action OnSoomlaStoreInitialized;
		public static event Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase;
		public static event Action<PurchasableVirtualItem> OnMarketPurchaseCancelled;
		public static event Action<int> OnUnexpectedStoreError;
		public static event Action<bool> OnRestoreTransactionsFinished;

		internal static void Clear () {
			OnSoomlaStoreInitialized = null;
			OnMarketPurchase = null;
			OnMarketPurchaseCancelled = null;
			OnUnexpectedStoreError = null;
			OnRestoreTransactionsFinished = null;
		}

		internal static void Initialized () { if (OnSoomlaStoreInitialized != null) OnSoomlaStoreInitialized(); }

		internal static void Purchased (PurchasableVirtualItem item) {
			if (OnMarketPurchase != null) OnMarketPurchase(item, string.Empty, new Dictionary<string, string>());
		}

		internal static void Cancelled (PurchasableVirtualItem item) {
			if (OnMarketPurchaseCancelled != null) OnMarketPurchaseCancelled(item);
		}

		internal static void Restored () { if (OnRestoreTransactionsFinished != null) OnRestoreTransactionsFinished(true); }
	}

	public static class SoomlaStore {
		/// <summary>Lets the market complete purchases; only tests set it.</summary>
		public static bool TestPays;

		public static bool Initialized { get; private set; }
		internal static IStoreAssets assets;

		internal static void Reset () {
			Initialized = false;
			TestPays = false;
			StoreInventory.balances.Clear();
			StoreEvents.Clear();
		}

		public static void Initialize (IStoreAssets storeAssets) {
			assets = storeAssets;
			Initialized = true;
			Console.WriteLine("[Soomla] store initialized");
			StoreEvents.Initialized();
		}

		/// <summary>
		/// Empty in this stub, where Soomla starts and stops the market's billing service in the
		/// background on Android.
		/// </summary>
		public static void StartIabServiceInBg () {}
		public static void StopIabServiceInBg () {}

		/// <summary>Nothing was ever bought, so nothing is restored.</summary>
		public static void RestoreTransactions () {
			Console.WriteLine("[Soomla] restore: nothing to restore");
			StoreEvents.Restored();
		}
	}

	public static class StoreInventory {
		internal static readonly Dictionary<string, int> balances = new Dictionary<string, int>();

		public static int GetItemBalance (string itemId) {
			int balance;
			return balances.TryGetValue(itemId, out balance) ? balance : 0;
		}

		public static void BuyItem (string itemId) {
			// An unknown item id throws ArgumentException here, where Soomla throws its
			// VirtualItemNotFoundException, and the purchase or cancel event fires inside BuyItem
			// instead of later from the market.
			VirtualGood item = Array.Find(SoomlaStore.assets.GetGoods(), g => g.ItemId == itemId);
			if (item == null) throw new ArgumentException("No store item " + itemId);
			if (SoomlaStore.TestPays) {
				balances[itemId] = 1;
				Console.WriteLine("[Soomla] " + itemId + " bought");
				StoreEvents.Purchased(item);
			} else {
				Console.WriteLine("[Soomla] " + itemId + " not paid: purchase cancelled");
				StoreEvents.Cancelled(item);
			}
		}
	}
}
