using UnityEngine;

public class logo : MonoBehaviour {
	
	public GoogleAnalyticsV3 googleAnalytics;

	/// <summary>
	/// The frame rate is set in Awake so that it applies before any Start code runs.
	/// </summary>
	void Awake () {
		Application.targetFrameRate = 60;
	}

	// Use this for initialization
	void Start () {
		// Language and secure storage are loaded first, because the Tapjoy connect handler reads
		// secure values.
		HSLanguage.init();	// load language
		HSSecure.init();	// load secure score

		HSTapjoy.init();
		
		HSGPGS.init();		// login for GPGS and Advertisement ID
		HSGPGS.forceLogin();

		// The splash screen stays up for 2.5 seconds while the services start.
		Invoke("goToMenu", 2.5f);

		googleAnalytics.StartSession();
		googleAnalytics.LogScreen("logo");
	}

	// go to menu scene
	void goToMenu() {
		Application.LoadLevel("menu");
	}
}
