/*
 * Handles in-app purchases through the Soomla store, for now only the ad-removal item. open()
 * subscribes to store events, keeps the GameObject that receives result messages, and initializes
 * the store with the HSStoreAsset catalog if needed. close() removes the same handlers. A purchase
 * goes through RequestBuy, which allows one request at a time. The purchase callback clears that
 * lock and, for the no-ad item, records "ADPurchase" in HSSecure and sends ADPurchaseSuccess to
 * the kept object. The store-initialized callback sets the same record from the inventory balance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Soomla.Store;


public class HSIAB
{
	public static GameObject mainObject;
	public static bool IsInited;

	/// <summary>
	/// The id of the last requested item. OnMarketPurchase compares against this rather than the
	/// pvi argument.
	/// </summary>
	private static string target;
	/// <summary>
	/// Blocks further RequestBuy calls until a purchase or cancel event arrives or BuyItem throws.
	/// No other event clears it.
	/// </summary>
	private static bool isPurchasing;

	#region unique id
	/// <summary>
	/// Must equal the item id in HSStoreAsset, or the inventory balance and purchase checks look up
	/// an item the store doesn't know.
	/// </summary>
	private static string ITEM_UUID_NO_AD = "id_remove_ad_1";
	#endregion

	public HSIAB()
	{
	}

    //========================================
	public static void open(GameObject obj)
	{
		// C# events keep every subscription, so calling open() twice without close() in between
		// makes each handler run twice per event.
		StoreEvents.OnSoomlaStoreInitialized += OnSoomlaStoreInitialized;
		StoreEvents.OnMarketPurchase += OnMarketPurchase;
		StoreEvents.OnMarketPurchaseCancelled += OnMarketPurchaseCancelled;
		StoreEvents.OnUnexpectedStoreError += onUnexpectedStoreError;
		StoreEvents.OnRestoreTransactionsFinished += onRestoreTransactionsFinished;
		
		mainObject = obj;

		// The store is only initialized once, and later open() calls just subscribe again.
		if(SoomlaStore.Initialized == false) {
			SoomlaStore.Initialize(new HSStoreAsset());
		}
	}
	
	public static void close()
	{
		StoreEvents.OnSoomlaStoreInitialized -= OnSoomlaStoreInitialized;
		StoreEvents.OnMarketPurchase -= OnMarketPurchase;
		StoreEvents.OnMarketPurchaseCancelled -= OnMarketPurchaseCancelled;
		StoreEvents.OnUnexpectedStoreError -= onUnexpectedStoreError;
		StoreEvents.OnRestoreTransactionsFinished -= onRestoreTransactionsFinished;

		SoomlaStore.StopIabServiceInBg();
	}

	//========================================
    public static void buyNoAD()
	{
		RequestBuy(ITEM_UUID_NO_AD);
	}

	#region restore
	public static void restore()
	{
		Debug.Log("IAB=======restore");

		SoomlaStore.RestoreTransactions();
	}

	public static void onRestoreTransactionsFinished(bool success)
	{
		Debug.Log("IAB=======onRestoreTransactionsFinished>"+success);
	}
	#endregion

	#region noAD
	public static bool isADPurchased()
	{
		// The balance comes from Soomla's local inventory. A lifetime good reads above zero once
		// it is owned.
		int balance = StoreInventory.GetItemBalance(ITEM_UUID_NO_AD);

		if(balance > 0) {
			Debug.Log("IAB>isADPurchased>true");
			return true;
		}

		Debug.Log("IAB>isADPurchased>false");

		return false;
	}
	#endregion

	#region protect
    public static void buyProtect()
	{
	}

	public static bool isProtectPurchased()
	{
		return false;
	}
	#endregion

	public static void RequestBuy(string uuid)
	{
		// While a request is pending, further calls return without doing anything.
		if (isPurchasing == false) {
			try {
                Debug.Log ("IAB>RequestBuy>" + uuid);
				isPurchasing = true;
				
				target = uuid;
				
                // If BuyItem throws, the catch below releases the lock so the player can try
                // again.
                StoreInventory.BuyItem(target);
            } catch (Exception ex) {
                Debug.Log ("IAB>RequestBuy>Exception>" + ex.Message);
				isPurchasing = false;
            }
		}
	}

    //========================================
	public static void OnSoomlaStoreInitialized()
	{
		// IsInited is set here in the callback, not in open(), so it stays false until the store
		// reports that it is ready.
		IsInited = true;
        SoomlaStore.StartIabServiceInBg();
		
		// This only sets the flag to 1 and never clears it, so an earlier purchase stays recorded
		// even if the balance later reads zero.
		if(isADPurchased()==true) {
			HSSecure.SetInt("ADPurchase", 1);
		}
    }
	
    public static void OnMarketPurchase(PurchasableVirtualItem pvi, string payload, Dictionary<string, string> extra)
	{
		Debug.Log("IAB>OnMarketPurchase>"+target);
    
		isPurchasing = false;
		
		if(target == ITEM_UUID_NO_AD) {
			HSSecure.SetInt("ADPurchase", 1);
            // mainObject must have been set by open(). The message needs an ADPurchaseSuccess
            // method on one of that object's components.
            mainObject.SendMessage("ADPurchaseSuccess");
		}
    }
    
    public static void OnMarketPurchaseCancelled(PurchasableVirtualItem pvi)
    {
		Debug.Log("IAB>OnMarketPurchaseCancelled>"+target);
        
		isPurchasing = false;
    }
    
    public static void onUnexpectedStoreError(int code)
    {
		Debug.Log("IAB>onUnexpectedStoreError>"+code);
    }
}
