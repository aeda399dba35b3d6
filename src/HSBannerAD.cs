/*
 * Wraps one static bottom smart banner for the whole app. init() creates the banner, loads an ad
 * and hides it, show() and hide() toggle it, and destroy() tears it down only if init() ran.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class HSBannerAD
{
	public static BannerView bannerView;
	public static AdRequest request;

    private static string ADMOB_BANNER_ID = "YOUR_ADMOB_BANNER_UNIT_ID";

	public static bool IsInited;

	public HSBannerAD()
	{
	}

    //========================================
	public static void init()
	{
		IsInited = true;

		bannerView = new BannerView(ADMOB_BANNER_ID, AdSize.SmartBanner, AdPosition.Bottom);

		request = new AdRequest.Builder().Build();
		
		bannerView.LoadAd(request);

		// The ad keeps loading while hidden, so a later show() can display it without another
		// request.
		bannerView.Hide();
	}
	
	public static void show()
	{
		bannerView.Show();
	}

    public static void hide()
	{
		bannerView.Hide();
	}
	
	public static void destroy()
	{
		// Without this guard, calling destroy() before init() would dereference a null bannerView.
		if(IsInited == true) {
			bannerView.Destroy();
		}
	}
}
