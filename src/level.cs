/*
 * Level picker that reads the last played and best reached levels from HSSecure, caps both at
 * maxLevel, and lets the arrows step between 1 and maxLevel without wrapping. Each change
 * recolours the four boxes with ColorData colours for that level and shows the lock sprite on
 * levels above the best one. Starting a locked level opens the popup instead of loading the game.
 */
using UnityEngine;

public class level : MonoBehaviour {

	public GoogleAnalyticsV3 googleAnalytics;

	// ngpopup
	public UIPanel ngPopup;
	public UILabel ngPopupMessage;

	// level
	public UILabel levelText;
	int maxLevel = 50;
	int tempBestLevel = -1;

	// sound
	public AudioSource audioSource;
	int isSound;

	int tempLastMap;
	int currLevel;
	float currGroundSize;

	// box
	public GameObject c0;
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public UISprite locker;
	public System.Collections.Generic.List<Color> arColor;

	ColorData colorData;

	// Use this for initialization
	void Start () {
		// A missing best level counts as 1, so a fresh install has only level 1 unlocked.
		tempBestLevel = HSSecure.GetInt("tempBestLevel", 1);
		if(tempBestLevel > maxLevel) tempBestLevel = maxLevel;
		currLevel = HSSecure.GetInt("tempLastLevel", 1);
		if(currLevel > maxLevel) currLevel = maxLevel;

		isSound = HSSecure.GetInt("isSound", 1);

		if(isSound == 1) {
			audioSource = GetComponent<AudioSource>();
			audioSource.Play();
		}

		colorData = new ColorData();

		updateBox();
		updateLevel();

		googleAnalytics.LogScreen("level");
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel("menu");
		}
	}


	void updateBox () {
		// Expects at least four colours for the level, one for each box.
		arColor = colorData.getColorArray(currLevel);

		c0.renderer.material.color = arColor[0];
		c1.renderer.material.color = arColor[1];
		c2.renderer.material.color = arColor[2];
		c3.renderer.material.color = arColor[3];

		if(currLevel <= tempBestLevel) {
			locker.gameObject.SetActive(false);
		} else {
			locker.gameObject.SetActive(true);
		}

	}

	void updateLevel () {
		levelText.text = "LEVEL " + currLevel.ToString();
	}

	public void startButtonHandler () {
		if(currLevel > tempBestLevel) {
			openPopup(HSLanguage.lockedLevel);
		} else {
			// Stores the chosen level as tempLastLevel, which this scene also reads the next time
			// it starts.
			HSSecure.SetInt("tempLastLevel", currLevel);
			Application.LoadLevel("game");
		}

		googleAnalytics.LogEvent("play", "level_startButton", string.Empty, 0);
	}

	public void cancelButtonHandler () {
		Application.LoadLevel("menu");
		googleAnalytics.LogEvent("play", "level_cancelButton", string.Empty, 0);
	}

	public void rightArrowHandler () {
		if(currLevel < maxLevel) currLevel += 1;
		
		updateLevel();
		updateBox();
	}

	public void leftArrowHandler () {
		if(currLevel > 1) currLevel -= 1;

		updateLevel();
		updateBox();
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
