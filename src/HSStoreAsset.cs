/*
 * Defines the Soomla store catalog that HSIAB passes to SoomlaStore.Initialize. It has a single
 * good, an ad-removal item sold once for 0.99 through the platform market, and returns empty
 * arrays for currencies, currency packs and categories.
 */
using UnityEngine;
using Soomla.Store;

public class HSStoreAsset : IStoreAssets
{
    #region unique_id
    /// <summary>
    /// HSIAB uses this same id for purchases and balance checks. NO_ADS repeats it as a literal
    /// item id, so the two must change together.
    /// </summary>
    public const string remove_ad = "id_remove_ad_1";
	#endregion
	
    #region item
	/// <summary>
	/// As a LifetimeVG, the item is bought once and its balance stays above zero, which is what
	/// HSIAB.isADPurchased tests.
	/// </summary>
	public static VirtualGood NO_ADS = new LifetimeVG(
	                                                  "Remove AD",                                                 
	                                                  "Remove AD",                                                
	                                                  "id_remove_ad_1",                                         
	                                                  new PurchaseWithMarket(remove_ad, 0.99));
	#endregion

	public int GetVersion() {
		return 0;
	}

	public VirtualGood[] GetGoods() {
		return new VirtualGood[] {NO_ADS};
	}

	public VirtualCurrency[] GetCurrencies() {
		return new VirtualCurrency[]{};
	}

	public VirtualCurrencyPack[] GetCurrencyPacks() {
		return new VirtualCurrencyPack[]{};
	}

	public VirtualCategory[] GetCategories() {
		return new VirtualCategory[]{};
	}
}
