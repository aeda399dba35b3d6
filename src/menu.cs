/*
 * Main menu controller. On start it shows the saved stage number, applies the sound setting, opens
 * the billing manager with this object, starts banner ads unless ad removal is recorded, and asks
 * Tapjoy for the balance when connected. The next and previous arrows wrap the stage number around
 * 0..maxStage and save each change as tempLastLevel. A test mode that steps through tempMap the
 * same way is switched off in Start. Public methods such as ADPurchaseSuccess, alreadyBuyNoAD and
 * gameCenterLoginFail show a localized message in the shared popup.
 */
using UnityEngine;

public class menu : MonoBehaviour {

	public GoogleAnalyticsV3 googleAnalytics;

	// stage
	int tempStage;
	int tempMap;

	// ngpopup
	public UIPanel ngPopup;
	public UILabel ngPopupMessage;

	// stage text
	public UILabel level;

	// sound
	int tempSound;
	public UISprite soundImage;
	public UISprite moreApps;
	public AudioSource audioSource;
	public AudioClip sdButton;

	/// <summary>
	/// Forced to false in Start, so the tempMap branches run only if that assignment is changed.
	/// </summary>
	bool testmode = false;

	/// <summary>
	/// Counts taps on the title; the seventh tap and every tap after it load the "as" scene.
	/// </summary>
	int noADClickCount;
	/// <summary>
	/// Stage numbers run from 0 to maxStage inclusive, which is 21 values.
	/// </summary>
	int maxStage = 20;
	int maxTempMap = 88;

	// Use this for initialization
	void Start () {
		noADClickCount = 0;
		testmode = false;

		if (testmode) {
			tempMap = HSSecure.GetInt("tempMap", 0);

			this.level.text = tempMap.ToString();
		} else {
			// A value of 0 here is also the warm-up stage that the arrows wrap to; levelButtonHandler
			// treats it as no level played yet only while no best level has been reached.
			tempStage = HSSecure.GetInt("tempLastLevel", 0);

			this.level.text = tempStage.ToString();
		}



		// sound option
		tempSound = HSSecure.GetInt("isSound", 1);
		Debug.Log (tempSound);
		updateSoundButton();

		if(tempSound == 1) {
			audioSource = GetComponent<AudioSource>();
			audioSource.Play();
		}

		// IAB Manager
		HSIAB.open(gameObject);

		// IAB optimize

		int adPurchased = HSSecure.GetInt("ADPurchase", 0);
		if(adPurchased == 0) {
			HSBannerAD.init();
		}
		
		if(HSTapjoy.isConnected) {
			// Setting "notice" first means any placement callback that arrives now is handled as a
			// notice, not as a result.
			HSTapjoy.actionType = "notice";
			HSTapjoy.loadCube();
		}

		googleAnalytics.LogScreen("menu");
	}

	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			if(ngPopup.gameObject.activeSelf) {
				popupCloseButtonHandler();
			} else {
				Application.Quit();
			}
		}
	}

	void OnDestroy() {
		// Pairs with HSIAB.open in Start.
		HSIAB.close();
	}

	// action with click game button
	public void GameButtonHandler() {
		// The scene change waits 0.1 s, and the rest of this method runs before it.
		Invoke("goToGame",0.1f);

		// Copies purchase state into HSSecure flags. ADPurchase is read by Start here and by
		// HSTapjoy's connect handler.
		if(HSIAB.isADPurchased()) {
			HSSecure.SetInt("ADPurchase", 1);
		} 
		if(HSIAB.isProtectPurchased()) {
			HSSecure.SetInt("ProtectPurchase", 1);
		}

		// Clearing the flag stops a notice that becomes ready later from being shown.
		HSTapjoy.noticeFirstShow = false;

		googleAnalytics.LogEvent("play", "menu_startButton", string.Empty, 0);
	}

	public void goToGame() {
		Application.LoadLevel("game");
	}

	// action with click rank button
	public void rankButtonHandler() {
		int tScore = HSSecure.GetInt("tempBestScore", 0);
		HSGPGS.attachRank(tScore, gameObject);

		googleAnalytics.LogEvent("rank", "menu_rankButton", string.Empty, 0);
	}

	public void gameCenterLoginFail() {
		openPopup(HSLanguage.gcNeedLogin);
	}

	public void noADButtonHandler () {
		if(HSIAB.isADPurchased()) {
			openPopup (HSLanguage.alreadyPurchased);
		} else {
			HSIAB.buyNoAD();
		}

		googleAnalytics.LogEvent("buy", "menu_noAdButton", string.Empty, 0);
	}

	public void alreadyBuyNoAD () {
		openPopup (HSLanguage.alreadyPurchased);
	}

	public void evaluationButtonHandler () {
		playSound("button");
		HSEvaluate.android();

		googleAnalytics.LogEvent("evaluate", "menu_evaluateButton", string.Empty, 0);
	}


	public void shareButtonHandler () {
		playSound("button");
		HSShare.androidIntent();
	}

	// level button
	public void levelButtonHandler () {
		int currLevel = HSSecure.GetInt("tempLastLevel", 0);
		// Blocks the level scene only when both the last and the best level are 0; stage 0 with a
		// saved best level still opens it.
		if(currLevel == 0 && HSSecure.GetInt("tempBestLevel", 0) == 0) {
			openPopup(HSLanguage.noLevelToSelect);
		} else {
			Application.LoadLevel("level");
		}

		googleAnalytics.LogEvent("level", "menu_levelButton", string.Empty, 0);
	}

	// sound play
	void playSound (string _type) {
		if(tempSound == 1) {
			if(_type == "button") {
				audioSource.PlayOneShot(sdButton);
			}
		}
	}

	// sound button action
	public void soundButtonHandler () {
		// Toggles between 1 and 0, saves the choice, and starts or stops the AudioSource on this
		// object.
		if(tempSound == 1) {
			tempSound = 0;
			HSSecure.SetInt("isSound", 0);
			updateSoundButton();

			AudioSource myAudioSource = GetComponent<AudioSource>();
			myAudioSource.Stop();
		} else {
			tempSound = 1;
			HSSecure.SetInt("isSound", 1);
			updateSoundButton();

			AudioSource myAudioSource = GetComponent<AudioSource>();
			myAudioSource.Play();
		}
	}
	
	// sound button image update
	void updateSoundButton () {
		if(tempSound == 1) {
			soundImage.spriteName = "volume_on";
			soundImage.GetComponent<UIButton>().normalSprite = "volume_on";
		} else {
			soundImage.spriteName = "volume_off";
			soundImage.GetComponent<UIButton>().normalSprite = "volume_off";
		}
	}

	// next level button
	public void nextButtonHandler () {
		if(testmode) {
			if(tempMap < maxTempMap) {
				tempMap += 1;
			} else {
				tempMap = 0;
			}
			
			HSSecure.SetInt("tempMap", tempMap);
			this.level.text = tempMap.ToString();
		} else {
			// Wraps from maxStage back to 0, so 20 becomes 0, and saves the value for the level
			// button and the next start.
			if(tempStage < maxStage) {
				tempStage += 1;
			} else {
				tempStage = 0;
			}
			
			HSSecure.SetInt("tempLastLevel", tempStage);
			this.level.text = tempStage.ToString();
		}
	}
	
	// prev level button
	public void prevButtonHandler () {
		if(testmode) {
			if(tempMap > 0) {
				tempMap -= 1;
			} else if(tempMap == 0) {
				tempMap = maxTempMap;
			}
			
			HSSecure.SetInt("tempMap", tempMap);
			this.level.text = tempMap.ToString();
		} else {
			if(tempStage > 0) {
				tempStage -= 1;
			} else if(tempStage == 0) {
				// Going below 0 wraps to maxStage, so 0 becomes 20.
				tempStage = maxStage;
			}
			
			HSSecure.SetInt("tempLastLevel", tempStage);
			this.level.text = tempStage.ToString();
		}
	}

	// popup
	
	public void openPopup (string _text) {
		ngPopup.gameObject.SetActive(true);
		
		ngPopupMessage.text = _text;
	}
	public void popupCloseButtonHandler () {
		ngPopup.gameObject.SetActive(false);
	}

	// IAB NoAD Purchase Success
	public void ADPurchaseSuccess () {
		Debug.Log ("=====================menu>ADPurchaseSuccess");
		openPopup (HSLanguage.purchaseSuccess);
		googleAnalytics.LogEvent("buy", "menu_noAdBuySuccess", string.Empty, 0);
	}

	// more app handler
	public void moreAppHandler () {
		string url = "https://play.google.com/store/search?q=pub:Sample Studio";
		Application.OpenURL(url);
	}

	// home page handler
	public void torravexHandler () {
		string url = "http://www.studio.example";
		Application.OpenURL(url);
	}

	// ad show start
	public void titleHandler() {
		noADClickCount++;

		if(noADClickCount > 6) {
			Application.LoadLevel("as");
		}
	}
	
}
