/*
 * Sends the player to the app's store page to rate it: android() opens the Google Play listing and
 * ios() the App Store listing through Application.OpenURL.
 */
using UnityEngine;

public class HSEvaluate
{
	public HSEvaluate()
	{
	}

    //android
    public static void android()
	{
		string url;
		url  = "https://play.google.com/store/apps/details?id=com.torravex.curing";
		Application.OpenURL(url);
	} 

	//ios
	public static void ios()
	{
		string url;
		url  = "https://itunes.apple.com/app/id1031071533?mt=8";
		Application.OpenURL(url);
    }
}
