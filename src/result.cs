using UnityEngine;

/// <summary>
/// Script of the result panel: main's popups, and the free charge station, a Tapjoy reward ad
/// whose gained cubes are handed back to main.
/// </summary>
public class result : MonoBehaviour {

	// ngpopup
	public UIPanel ngPopup;
	public UILabel ngPopupMessage;

	// free charge button
	public void freeChargeButtonHandler () {
		HSTapjoy.showResultAD(gameObject);
	}

	// the reward ad could not be requested
	public void askRewardADFail () {
		openPopup(HSLanguage.networkNoAccess);
	}

	public void rewardADClosed () {
		Debug.Log("result>rewardADClosed");
	}

	/// <summary>
	/// Sent by HSTapjoy after the reward ad closes; the balance answer sends updateGainCube when it
	/// rose.
	/// </summary>
	public void checkCube () {
		HSTapjoy.loadCube();
	}

	public void updateGainCube () {
		FindObjectOfType<main>().updateGainCube();
	}

	// popup

	public void openPopup (string _text) {
		ngPopup.gameObject.SetActive(true);

		ngPopupMessage.text = _text;
	}
	public void popupCloseButtonHandler () {
		ngPopup.gameObject.SetActive(false);
	}
}
