using UnityEngine;
using GoogleMobileAds.Api;

public class HSAD
{
	private string ADMOB_FULL_ID = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

    //전면 광고
    public InterstitialAd interstitialFullBanner;

    public HSAD()
	{
	}

    public void initAdmobFullBanner()
	{
		#if UNITY_ANDROID || UNITY_IPHONE
		interstitialFullBanner = new InterstitialAd(ADMOB_FULL_ID);
		#endif
	}

    public void loadAdmobFullBanner()
    {	
		#if UNITY_ANDROID || UNITY_IPHONE
        AdRequest request = new AdRequest.Builder().Build();
		interstitialFullBanner.LoadAd(request);
		#endif
    }
	
	public void showAdmobFullBanner()
	{
		#if UNITY_ANDROID || UNITY_IPHONE
		interstitialFullBanner.Show();
		#endif
	}
	
	public void removeAdmobFullBanner()
	{
		#if UNITY_ANDROID || UNITY_IPHONE
		interstitialFullBanner.Destroy();
		#endif
	}
	
	#region Interstitial callback handlers
	
	public void HandleInterstitialLoaded(object sender, System.EventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
        MonoBehaviour.print("HandleInterstitialLoaded event received");
		interstitialFullBanner.Show();
		#endif
	}
	
	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
		Debug.Log("HandleInterstitialFailedToLoad event received with message: " + args.Message);
		#endif
	}
	
	public  void HandleInterstitialOpened(object sender, System.EventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
        MonoBehaviour.print("HandleInterstitialOpened event received");
		#endif
	}
	
	public void HandleInterstitialClosing (object sender, System.EventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
        MonoBehaviour.print("HandleInterstitialClosing event received");
		#endif
	}
	
	public void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
        MonoBehaviour.print("HandleInterstitialClosed event received");
		#endif
	}

	public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		#if UNITY_ANDROID || UNITY_IPHONE
        MonoBehaviour.print("HandleInterstitialLeftApplication event received");
		#endif
	}

	#endregion
}
