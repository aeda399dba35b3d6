/*
 * Shares the game through Android's share sheet or a Facebook feed dialog. androidIntent() builds
 * an ACTION_SEND plain-text intent with the localized HSLanguage.shareContent and starts it from
 * Unity's current activity. facebook() opens a feed dialog URL in the browser.
 */
using UnityEngine;

public class HSShare
{
	public HSShare()
	{
	}

	#region intent
	public static void androidIntent()
	{		
		string textTitle = "Curing";
		string textSubject = HSLanguage.shareContent;
		
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		// The Intent setters return the Intent itself, which is why each call below is typed
		// Call<AndroidJavaObject>. The returned object is simply discarded.
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		// The subject gets the fixed title, and the body gets shareContent in whatever language
		// HSLanguage.init() selected.
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), textTitle);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), textSubject);
		
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		// The intent has to be started from a live activity, which Unity's player class exposes as
		// currentActivity.
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

		currentActivity.Call("startActivity", intentObject);
	}
	#endregion

	public static void facebook()
	{
		string facebook_prefix = "http://www.facebook.com/dialog/feed";
		string app_id = "YOUR_FACEBOOK_APP_ID";
		string link = "http://www.curing-game.example/game/curing.html";
		string image_link = "http://www.curing-game.example/img/curing/curing_icon_144.png";
		string name = "Curing";
		string caption = string.Empty;
		string description = "Roll the cube with exciting colors!!!";
		string redirect_uri = "http://www.curing-game.example";
		// Every value is URL-escaped except app_id and redirect_uri, which are appended raw. The
		// empty caption gives an empty caption= parameter.
		string product = "?app_id="+app_id+"&link=" + WWW.EscapeURL(link) + "&picture="+WWW.EscapeURL(image_link)+"&name="+WWW.EscapeURL(name)+"&caption="+WWW.EscapeURL(caption)+"&description="+WWW.EscapeURL(description)+"&redirect_uri="+redirect_uri;

		Application.OpenURL(facebook_prefix + product);
	}
}
