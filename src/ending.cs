/*
 * Ending screen: it logs the screen view on start, and its buttons return to the menu scene or
 * open the rating and share actions, logging an analytics event for each of those two.
 */
using UnityEngine;

public class ending : MonoBehaviour {
	public GoogleAnalyticsV3 googleAnalytics;

	// Use this for initialization
	void Start () {
		googleAnalytics.LogScreen("ending");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void homeButtonHandler () {
		Application.LoadLevel("menu");
	}

	public void evaluationButtonHandler () {
		HSEvaluate.android();
		googleAnalytics.LogEvent("evaluate", "ending_evaluateButton", string.Empty, 0);
	}

	public void shareButtonHandler () {
		HSShare.androidIntent();
		googleAnalytics.LogEvent("share", "ending_shareButton", string.Empty, 0);
	}

}
