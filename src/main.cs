/*
 * Runs one game scene in which the player drags a spinning body left and right to catch falling
 * cubes of its own colour while avoiding cubes of other colours. Start loads saved progress
 * through HSSecure and builds the pools, walls, ground and player. It then either runs the level 0
 * tutorial or starts the timed wave loop initDown → attachDownThread → attachMap → attachCube. The
 * public callbacks playerColl and collGround decide scoring, protection, level clear and death. A
 * clear goes through attachLevelUp and nextLevel, and a death goes through playerDead and the
 * result panel. Both paths restart play through refreshLevel, which reapplies the per-level
 * settings from initValue. Most timing uses Invoke, and the CancelInvoke calls on clear and death
 * stop every pending call at once.
 */
using UnityEngine;
using System.Collections.Generic;
using GoogleMobileAds.Api;

public class main : MonoBehaviour
{		    
	public static int adPurchaseFlag = 0; 	
	
	/// <summary>
	/// Records the protect purchase in memory and refreshes the cube count label on the result
	/// panel.
	/// </summary>
	public void protectPurchaseSuccess(){
		Debug.Log("=====================main>protectPurchaseSuccess");
		protectPurchase = 1;		
		updateProtectInResult();
	}
		
	/// <summary>
	/// Marks ads as bought for this session. Clearing bannerLoadingStatus sends the next
	/// replayButtonHandler straight to refreshLevel instead of an interstitial, and refreshLevel
	/// skips all banner work while adPurchase is 1.
	/// </summary>
	public void ADPurchaseSuccess(){
		adPurchase = 1;
		bannerLoadingStatus = false;
		Debug.Log("=====================main>ADPurchaseSuccess");
	}

	public GoogleAnalyticsV3 googleAnalytics;
	public GameObject pfPlayer;	
	public GameObject pfGround;	
	public GameObject pfWall;	
	public GameObject pfDown1;
	
	public GameObject pfEffect;	
	public GameObject pfGoodEffect;	
	public GameObject pfBadEffect;	
	ParticleEmitter ojCurrentParticle;
	
	public GameObject ojResult;
	
	GameObject ojPlayer;	
	GameObject ojGround;	
	GameObject ojWallRight;
	GameObject ojWallLeft;
	GameObject ojBackground;
	Color playerColor;
	
	public List<Color> arColor;
	public List<GameObject> arFallCube;
	public List<GameObject> arGroundEffect;
	public List<GameObject> arBadEffect;
	/// <summary>
	/// Wave layouts for the current level. Each float[] row is one cube as read by attachCube, and
	/// element 5 of a wave's first row is read by createScoreMap.
	/// </summary>
	public List<float[][]> arMap;
	public GameObject ojGoodEffect;
	public GameObject ojBadEffect;
	/// <summary>
	/// Round-robin cursors into arFallCube, arGroundEffect and arBadEffect. mapCount is the next
	/// wave to spawn from arMap.
	/// </summary>
	int downCubeCount;
	int groundEffectCount;
	int badEffectCount;
	int mapCount;
	/// <summary>
	/// Colour index reserved for the background. Falling cubes use indices 1 to 3 below it, and
	/// index 0 is the player's colour.
	/// </summary>
	int backgroundCubeMaxCount = 4;
	
	/// <summary>
	/// Visible world rectangle at the camera's depth; nearly every position and size below is
	/// derived from it.
	/// </summary>
	Rect bound;
	public bool isGame;
	int colorId;
	float playerStartX;
	float playerStartY;
	float downWidth;
	float pullPower;
	/// <summary>
	/// Set to 1 while the button or finger is held and 0 otherwise; Update steers only while it is
	/// 1.
	/// </summary>
	int screenTouch;
	int touchCount;
	public int gameScore;
	ColorData colorData;
	/// <summary>
	/// Level 0 is the tutorial; levelMax (50) is the last level before the ending scene.
	/// </summary>
	int level; 
	int levelMax; 
	float downTime;
	/// <summary>
	/// Matching cubes caught in the current attempt. It is added to gameScore only when the level
	/// is cleared.
	/// </summary>
	int levelScore;
	/// <summary>
	/// Catches needed to clear the level, set by initValue.
	/// </summary>
	int gameCurrentScore;
	float gameMoveSpeed;
	/// <summary>
	/// Number of 1s placed among the 10 slots of scoreArray, that is, how many of every 10 flag-0
	/// waves carry a matching cube.
	/// </summary>
	int levelSuccessScore;
	/// <summary>
	/// Base drag for spawned cubes. gameMinDropdrag is subtracted from it, so higher values make
	/// cubes fall more slowly.
	/// </summary>
	float gameMinDrag;
	float gameMinDropdrag;
	/// <summary>
	/// X coordinate one full screen width left of the visible area, where pooled objects are parked
	/// while idle.
	/// </summary>
	float hideX;
	bool isResult;
	float removingTime;
	LevelData levelData;
	int banner_count;
	int tempLastScore;
	int tempLastLevel;
	int isSound;
	int tempBestScore;
	int tempBestLevel;
	HSAD banner;
    bool bannerLoadingStatus;
    bool admobBannerLoaded;
    /// <summary>
    /// 1 once ads are bought. It switches off the banner and interstitial and halves the ground
    /// height in initGround.
    /// </summary>
    int adPurchase;
    int bannerRefreshCount;
    int protectPurchase;
    /// <summary>
    /// Protect charges held, loaded from isProtect. A value above 0 absorbs one wrong-colour hit.
    /// </summary>
    int protectGame;
    /// <summary>
    /// Cube balance shown in the HUD and result panel, persisted as cubeScore with a default of
    /// 100.
    /// </summary>
    int cubeInResult;
    /// <summary>
    /// Cubes earned in this attempt, handed to HSTapjoy.giveCube when the attempt ends.
    /// </summary>
    int cubeGain;
    /// <summary>
    /// Shuffled 10-slot pattern, walked cyclically by createScoreMap, that decides which flag-0
    /// waves contain a matching cube.
    /// </summary>
    int[] scoreArray;
    int scoreArrayCount;
    int tempMap;
    bool testmode;
    /// <summary>
    /// Tutorial step: 0 idle, 1 right arrow shown, 2 left arrow shown, 3 warm-up running. Each
    /// button handler acts only in its own step, so repeated taps are ignored.
    /// </summary>
    int arrowStatus;
    /// <summary>
    /// Flips on every warm-up wave so that waves alternate between a matching cube and a
    /// non-matching one.
    /// </summary>
    bool getCube;
    /// <summary>
    /// True during the 2-second ghost period after a protect charge is used; playerColl ignores
    /// wrong-colour hits meanwhile.
    /// </summary>
    bool protectLogic;
    /// <summary>
    /// Lets the protect promotion toast show at most once per scene load.
    /// </summary>
    bool protectAlert = true;

	public UILabel ngCubeScore;
	public UILabel ngGameScore;
	
	public UIPanel ngLevelUp;
	public UILabel ngLevelUpTxt;
	
	public UIPanel ngResult;	
	public UIPanel ngBoard;	

	public UIPanel ngMyAD;
	
	public UILabel ngYouScore;	
	public UILabel ngBestScore;
	
	public UIPanel ngLevel;			
	public UILabel ngLevelTxt;
	
	public UIPanel ngLoading;			
	public UILabel ngLoadingTxt;

	public UIPanel ngWarmingUp;			
	public UILabel ngWarmingUpTxt;
		
	public UISprite ngGoRight;
	public UISprite ngGoLeft;
	public UILabel ngLevelScore;
	
	public UILabel ngProtectCount;
	public UISprite ngProtectIcon;
    
    public UIPanel ngToastPopup;           
    public UILabel ngToastPopupText;   
    
	public AudioSource audioSource; 
	public AudioClip sdLevelUp;
	public AudioClip sdScored;
	public AudioClip sdDead;	
	public AudioClip sdButton;
	public AudioClip sdProtect;	
	public AudioClip sdNotify;

	int arrowLoop = 20;

	
	void Start ()
	{
		// testmode is fixed to false here, so every testmode branch below is skipped.
		testmode = false;
		if(testmode){
			tempMap = HSSecure.GetInt("tempMap", 0);	
		}
		
		isGame = true;
		isSound = HSSecure.GetInt("isSound", 1);
		// downWidth (one eighth of the visible width) is the unit for cube, player and spawn
		// spacing. For example, a 10-unit-wide view gives 1.25.
		bound = HSMatrix.bound3D(Camera.main.transform.position.z * -1);
		downWidth = bound.width / 8;
		hideX = bound.x - bound.width;

		colorData = new ColorData();
		screenTouch = 0;
		touchCount = 0;
		levelMax = 50;
		banner_count = 0;
		bannerLoadingStatus = false;
        admobBannerLoaded = false;
        bannerRefreshCount = 0;
        
        adPurchase = HSSecure.GetInt("ADPurchase", 0);
        protectPurchase = HSSecure.GetInt("ProtectPurchase", 0);

        tempLastScore = HSSecure.GetInt("tempLastScore", 0);
        tempLastLevel = HSSecure.GetInt("tempLastLevel", 0);
        // Clamps the resume level, because nextLevel saves levelMax + 1 just before loading the
        // ending scene.
        if(tempLastLevel > levelMax){ tempLastLevel = levelMax; }            
        tempBestScore = HSSecure.GetInt("tempBestScore", 0);
        tempBestLevel = HSSecure.GetInt("tempBestLevel", 0);
        gameScore = tempLastScore;
		level = tempLastLevel;        
                        
		cubeInResult = HSSecure.GetInt("cubeScore", 100);
		
		// Must run before the pools and scene objects are built, because it sets arColor, which
		// initPlayer, initBackground and initScore read, and levelSuccessScore, which
		// initScoreArray reads.
		initValue();
		
		initCubePool();		
		initGroundEffectPool();
		initGoodEffectPool();
		initBadEffectPool();
		
		initGround();
		initRightWall();
		initLeftWall();
		initPlayer();
		initBackground();

				
		initScore();		
		
		// levelData has to exist before updateMap reads it.
		initMap();
		initBanner();
		
		initScoreArray();
		updateMap();
		
		updateScore();
		
		// A fresh start at level 0 runs the arrow tutorial after the 2-second message. Any other
		// level starts the wave loop straight away.
		if(level == 0){
			attachMessage("WARMING UP", 2);
			Invoke("initGoRight", 3);
		}else{
			attachLevel();
			attachMap();
			initDown();
		}

        if (isSound == 1)
        {
            AudioSource bgm = GetComponent<AudioSource>();
            bgm.Play();
        }
        googleAnalytics.LogScreen ("game");
        if(adPurchase == 0){
        	HSBannerAD.show();	
        }     
        HSTapjoy.from = string.Empty;
	}

	/// <summary>
	/// Restarts play at the current level after a death, or at the next level after nextLevel has
	/// incremented it. It rebuilds the per-level values and the HUD before spawning resumes.
	/// </summary>
	void refreshLevel(){
		ngGameScore.gameObject.SetActive (true);
		
		// Reloads the stored cube balance, which applyProtectInResult or HSTapjoy may have changed
		// while the result panel was open.
		cubeInResult = HSSecure.GetInt("cubeScore", 100);		
		initValue();		
		initScoreArray();		
		resetPlayer();		
		ojBackground.renderer.material.color = arColor[backgroundCubeMaxCount];
		isGame = true;
		initScore();
		updateMap();
		updateScore();
        if(adPurchase == 0){
    		// checkBanner counts every restart and arms an interstitial on every fifth one.
    		// Separately, every seventh restart recreates the bottom banner, for example on
    		// restarts 7, 14 and 21.
    		checkBanner();  
    		bannerRefreshCount++;
    		if(bannerRefreshCount % 7 == 0){
    			HSBannerAD.destroy();
    			HSBannerAD.init ();
    			HSBannerAD.show ();
    		}
    	}        
		if(level == 0){
			arrowStatus = 0;
			attachMessage("WARMING\nUP", 2);			
			Invoke("initGoRight", 3);
		}else{
			attachLevel();
			attachMap();
			initDown();
		}
        HSTapjoy.from = string.Empty;        
	}		


	/// <summary>
	/// Tutorial step 1: shows the right arrow and leaves the hint toast open (timer 0) until a
	/// later call replaces or closes it.
	/// </summary>
	void initGoRight(){
		arrowStatus = 1;
		ngGoRight.gameObject.SetActive (true);
		
		openToastPopup(HSLanguage.htp_left, 0);
	}	

	/// <summary>
	/// Advances only from step 1, so taps before the arrow appears or repeated taps do nothing.
	/// </summary>
	public void goRightButtonHandler(){	
		if(arrowStatus == 1){
			arrowStatus = 2;			
			Invoke("initGoLeft", 0.5f);
		}
	}

    void initGoLeft(){
    	ngGoRight.gameObject.SetActive (false);
        ngGoLeft.gameObject.SetActive(true);
    	
		openToastPopup(HSLanguage.htp_right, 0);
    }

	public void goLeftButtonHandler(){	
		if(arrowStatus == 2){
			arrowStatus = 3;			
			Invoke("preWarmingUp", 0.5f);
		}
	}

    /// <summary>
    /// Final tutorial step: hides the arrows and starts the warm-up waves.
    /// </summary>
    void preWarmingUp()
    {
    	ngGoLeft.gameObject.SetActive (false);
    	initWarmingUp();

		openToastPopup(HSLanguage.htp_content, 3);
	}

    /// <summary>
    /// Schedules warmingUpThread after 4 seconds; warmingUpThread calls back here, so warm-up waves
    /// keep coming for as long as isGame stays true.
    /// </summary>
    void initWarmingUp()
    {
    	InvokeRepeating("warmingUpThread", 4, 0);
    }

	/// <summary>
	/// Spawns one warm-up cube per call. The first call (getCube starts false) gives a non-matching
	/// cube, the next a matching one, and so on. Because level 0 needs only one catch, the first
	/// matching cube caught clears it.
	/// </summary>
	void warmingUpThread()
	{
		
		if (isGame)
		{
			float firstCubeX = bound.width / 5.0f;
			int firstCubeScore = 0;
			// Random.Range with integer bounds excludes the upper bound, so this gives -1, 0 or 1.
			// Multiplied by bound.width / 5 in attachCube, the x position is -w/5, 0 or +w/5.
			int startLevel = UnityEngine.Random.Range(-1, 2);
			
			if (getCube)
			{
				getCube = false;
				firstCubeScore = 1;
				openToastPopup(HSLanguage.htp_same, 2);
			}
			else
			{
				getCube = true;
				firstCubeScore = 0;
				openToastPopup(HSLanguage.htp_other, 2);
				
			}



			// Row layout {x step, multiplier, row offset 0, size 1, rotation 0, flag 0}, in the
			// order attachCube reads it.
			attachCube(new float[]{firstCubeX,startLevel,0,1,0,0},firstCubeScore);			
			initWarmingUp ();					

		}
	}	

    public void openToastPopup(string txt, float timer)
    {    
        ngToastPopup.gameObject.SetActive(true);        
        ngToastPopupText.text = txt;
        // A timer of 0 keeps the toast open until closeToastPopup is called.
        if (timer != 0)
        {
            Invoke("closeToastPopup", timer);
        }
    }

    public void closeToastPopup()
    {
        
        ngToastPopup.gameObject.SetActive(false);
    }
          
	/// <summary>
	/// Shows the centre message in the player's colour (arColor[0]). A timer of 0 leaves it up
	/// until removeMessage runs.
	/// </summary>
	void attachMessage(string msg, float timer){
		ngWarmingUp.gameObject.SetActive(true);
		ngWarmingUpTxt.color = arColor[0];		
		ngWarmingUpTxt.text = msg;
		if(timer != 0){ Invoke("removeMessage", timer); }
	}
	
	void removeMessage(){
		ngWarmingUp.gameObject.SetActive(false);
	}
	
    
	/// <summary>
	/// Resets the per-attempt counters and picks the difficulty for the current level. For example,
	/// level 25 takes the level &gt; 19 branch: pullPower 120, drag 0.99, 9 catches needed, a wave
	/// every 1.7 s, and 3 matching waves in every 10.
	/// </summary>
	public void initValue(){
		loadProtect ();
		updateProtect ();
		cubeGain = 0;		
		screenTouch = 0;
		levelScore = 0;
		mapCount = 0;
		gameMinDropdrag = 0f;
		
		// The ranges are tested from the top down, so every level from 20 upward is handled by one
		// of the first three branches.
		if(level > 39){
			pullPower = 140;
			gameMinDrag = 0.97f;
			gameCurrentScore = 9;
			downTime = 1.7f;
			levelSuccessScore = 3;			
		}else if(level > 29){
			pullPower = 130;
			gameMinDrag = 0.98f;
			gameCurrentScore = 9;
			downTime = 1.7f;
			levelSuccessScore = 3;			
		}else if(level > 19){			
			pullPower = 120;
			gameMinDrag = 0.99f;
			gameCurrentScore = 9;
			downTime = 1.7f;
			levelSuccessScore = 3;
		}else if(level == 0){
			gameCurrentScore = 1; 
			downTime = 1.8f;
			gameMinDrag = 1.5f;
			levelSuccessScore = 5;
			pullPower = 100;
		}else if(level == 1){
			gameCurrentScore = 5;
			downTime = 1.8f;
			gameMinDrag = 1.1f;
			levelSuccessScore = 5;
			pullPower = 100;
		}else if(level == 2){
			gameCurrentScore = 5;
			downTime = 1.8f;
			gameMinDrag = 1.1f;
			levelSuccessScore = 5;
			pullPower = 100;
		}else if(level == 3){
			gameCurrentScore = 7;
			downTime = 1.8f;
			gameMinDrag = 1.1f;
			levelSuccessScore = 5;
			pullPower = 100;
		}else if(level == 4){
			gameCurrentScore = 7; 
			downTime = 1.8f;
			gameMinDrag = 1.1f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 5){
			gameCurrentScore = 7; 
			downTime = 1.8f;
			gameMinDrag = 1.1f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 6){
			gameCurrentScore = 7; 
			downTime = 1.75f;
			gameMinDrag = 1.05f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 7){
			gameCurrentScore = 7; 
			downTime = 1.75f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 8){
			gameCurrentScore = 9; 
			downTime = 1.75f;
			gameMinDrag = 1.05f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 9){
			gameCurrentScore = 9; 
			downTime = 1.75f;
			gameMinDrag = 1.05f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 10){
			gameCurrentScore = 9; 
			downTime = 1.75f;
			gameMinDrag = 1.05f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 11){
			gameCurrentScore = 9; 
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 12){
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 13){
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 4;
			pullPower = 110;

		}else if(level == 14){
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 4;
			pullPower = 110;	

		}else if(level == 15){
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;

		}else if(level == 16){
			gameCurrentScore = 9; 
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;

		}else if(level == 17){
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;

		}else if(level == 18){
			gameCurrentScore = 9; 
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;

		}else if(level == 19){
			gameCurrentScore = 9; 
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;

		}else{
			gameCurrentScore = 9;
			downTime = 1.7f;
			gameMinDrag = 1.0f;
			levelSuccessScore = 3;
			pullPower = 110;					
		}
		// The colour table is chosen per level; index 0 is the player, indices 1 to 3 are decoys,
		// 4 is the background and 5 is HUD text.
		arColor = colorData.getColorArray (level);
	}


void initBanner(){
   banner = new HSAD();      
}



	/// <summary>
	/// Runs once per restart. Only every fifth call (5, 10, 15, …) sets bannerLoadingStatus and
	/// starts loading an interstitial, and the other calls clear the flag.
	/// </summary>
	void checkBanner(){
        banner_count++;
        UnityEngine.Debug.Log("checkBanner>" + banner_count);   
    	if(banner_count % 5 == 0){
            bannerLoadingStatus = true;
			admobBannerLoaded = false;
            loadBanner();
        }else{
        	bannerLoadingStatus = false;
        }
	}

    /// <summary>
    /// Hooks the load, fail and close handlers before starting the load, so admobBannerLoaded
    /// reflects the outcome by the time showBanner checks it.
    /// </summary>
    void loadBanner(){  
        banner.initAdmobFullBanner();                          
        banner.interstitialFullBanner.AdLoaded += new System.EventHandler<System.EventArgs>(bannerLoadSuccess);            
        banner.interstitialFullBanner.AdFailedToLoad += new System.EventHandler<AdFailedToLoadEventArgs>(bannerLoadFail);    
        banner.interstitialFullBanner.AdClosed += new System.EventHandler<System.EventArgs>(bannerClose);    
        banner.loadAdmobFullBanner();                
    }

	/// <summary>
	/// Covers the game with the board. If the interstitial loaded it is shown; otherwise it is
	/// removed and the in-house panel ngMyAD is shown. Either way play resumes only when that ad is
	/// closed.
	/// </summary>
	void showBanner(){	  
		attachLoading();      
		UnityEngine.Debug.Log("showBanner>"+admobBannerLoaded);
		if(admobBannerLoaded){
	       	banner.showAdmobFullBanner();
        }else{
		    banner.removeAdmobFullBanner();	       	
	        attachMyAD();
		}
	}

    void bannerLoadSuccess(object sender, System.EventArgs args)
    {
     	UnityEngine.Debug.Log("bannerLoadSuccess>");
    	admobBannerLoaded = true;
    }
    
    void bannerLoadFail(object sender, AdFailedToLoadEventArgs args)
    {
     	UnityEngine.Debug.Log("bannerLoadFail>"+args.Message);
    	admobBannerLoaded = false;
    }
    
    /// <summary>
    /// Closing the interstitial is what restarts the level on the ad path.
    /// </summary>
    void bannerClose(object sender, System.EventArgs args)
    {
     	UnityEngine.Debug.Log("bannerClose>");
    	removeLoading();
    	refreshLevel();    	    
    }
    
    public void attachMyAD(){
    	ngMyAD.gameObject.SetActive(true);
    }
    
    /// <summary>
    /// Closing the in-house ad panel restarts the level, just as bannerClose does.
    /// </summary>
    public void removeMyAD(){
    	ngMyAD.gameObject.SetActive(false);
        removeLoading();
        refreshLevel();
    }
    
    /// <summary>
    /// Opens a fixed web page in the device browser.
    /// </summary>
    public void clickMyAD(){
        Application.OpenURL("http://www.studio.example");
    }
    
    void attachLoading(){
    	ngBoard.gameObject.SetActive(true);

    }
    
    void removeLoading(){
    	ngBoard.gameObject.SetActive(false);

    }
    
    /// <summary>
    /// Shows the result panel after a death. It hides the HUD score, slides the panel in from x 700
    /// to 0 over 0.3 s, and fills in the attempt and best scores.
    /// </summary>
    void attachResult(){

    	
    	ngGameScore.gameObject.SetActive (false);
    	ngBoard.gameObject.SetActive (true);
    	ngResult.gameObject.SetActive(true);

    	TweenPosition tweenPosition = ngResult.GetComponent<TweenPosition>();
    	tweenPosition.ResetToBeginning();
    	tweenPosition.from = new Vector3(700, 0, 0);
    	tweenPosition.to = new Vector3(0, 0, 0);
    	tweenPosition.duration = 0.3f;    
    	tweenPosition.Play(true);



    	// Uses the same rule as updateScore. Points from the current level count only at or beyond
    	// the best level reached. For example, with gameScore 40 and levelScore 3, the result is
    	// 43 at the best level and 40 on a lower level.
    	int youscore ;
		if(level >= tempBestLevel){
			youscore = gameScore + levelScore;
		}else{
			youscore = gameScore;
		}
    	ngYouScore.text = youscore.ToString();
    	ngBestScore.text = tempBestScore.ToString();
    	
    	
		updateProtectInResult();

        // Runs a cube load deferred earlier and marks HSTapjoy.from as "result" for it.
        if (HSTapjoy.cubeLoadPending)
        {
        	HSTapjoy.from = "result";
        	HSTapjoy.cubeLoadPending = false;
        	HSTapjoy.arrangeTop = true;
        	HSTapjoy.loadCube();
        }
        

        
        // Suggests buying protection at most once per scene load, and only when no charge is held.
        if(protectAlert && protectGame == 0){
			protectAlert = false;
        	Invoke("protectPromotion", 0.5f);        	
        }
        
	}
	
    void protectPromotion(){
        openToastPopup(HSLanguage.useProtect, 2);
	}
	
	
	
	void removeResult(){
		
    	ngBoard.gameObject.SetActive(false);
    	ngResult.gameObject.SetActive(false);
    }


    void removeResultFinished(){
        UnityEngine.Debug.Log("removeResultFinished");   

    }

	/// <summary>
	/// If checkBanner armed an ad on the last restart, the ad path restarts the level after it
	/// closes. Otherwise the stored ADPurchase flag is re-read when HSIAB.IsInited is set, and the
	/// level restarts at once.
	/// </summary>
	public void replayButtonHandler(){		
		removeResult();
		closeToastPopup();
		
        
        if (bannerLoadingStatus)
        {

            showBanner();
        }
        else
        {
        	if(HSIAB.IsInited){
				HSIAB.IsInited = false;
				adPurchase = HSSecure.GetInt("ADPurchase", 0);
			}
            playSound("button");
        	refreshLevel();
        }
        googleAnalytics.LogEvent ("play", "result_replayButton", string.Empty, 0);

    }

	/// <summary>
	/// Reloads the stored charge and ends any ghost period left from the previous attempt.
	/// </summary>
	void loadProtect(){
		protectLogic = false;
		protectGame = HSSecure.GetInt("isProtect", 0);
	}	
	
	void updateProtect(){
		if(protectGame > 0){
			ngProtectIcon.gameObject.SetActive(true);
		}else{
			ngProtectIcon.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Spends the stored charge and makes the player half transparent for 2 seconds; protectLogic
	/// blocks further hits meanwhile. playerColl compares against the cached playerColor, so the
	/// alpha change does not affect colour matching.
	/// </summary>
	void useProtect(){
		protectLogic = true;
		Color c = ojPlayer.renderer.material.color;
        ojPlayer.renderer.material.color = new Color(c.r, c.g, c.b, 0.5f);           
		protectGame = 0;
		HSSecure.SetInt("isProtect", 0);
		attachMessage("PROTECTED", 2);		
		Invoke("removeProtectGhost", 2);		
	}

	/// <summary>
	/// Ends the ghost period and restores full opacity.
	/// </summary>
	void removeProtectGhost(){
		protectLogic = false;
		Color c = ojPlayer.renderer.material.color;
        ojPlayer.renderer.material.color = new Color(c.r, c.g, c.b, 1);           		
	}
	
	/// <summary>
	/// Only ever raises the in-memory balance to the stored value. Stored 120 with 110 in memory
	/// gives 120; stored 90 with 110 in memory leaves 110.
	/// </summary>
	void updateProtectInResult(){
		
		int tempCube = HSSecure.GetInt("cubeScore", 100);
		if(cubeInResult < tempCube){
			cubeInResult = tempCube;			
		}
        ngProtectCount.text = "CUBE X " + cubeInResult.ToString();
        Debug.Log("main>updateProtectInResult>" + cubeInResult);
	}
	
	/// <summary>
	/// Buys one protect charge for 10 cubes. It needs no charge already held and an HSTapjoy
	/// connection; otherwise it opens a popup on ojResult explaining which condition failed. For
	/// example, a balance of 25 becomes 15.
	/// </summary>
	public void applyProtectInResult(){
		
		int hasProtect = HSSecure.GetInt("isProtect", 0);

		if(hasProtect == 0){
			if (HSTapjoy.isConnected)
     		{       			
				if(cubeInResult >= 10){
					HSTapjoy.useCube(10);
		        	
		        	cubeInResult = cubeInResult - 10;
		        	HSSecure.SetInt("cubeScore", cubeInResult);									
		        	HSSecure.SetInt("isProtect", 1);
		        	ngProtectCount.text = "CUBE X " + cubeInResult.ToString();
		        	playSound("protect");
		        	openToastPopup(HSLanguage.appliedProtect, 2);
		        }else{
                    playSound ("button");
		        	ojResult.SendMessage("openPopup", HSLanguage.protectNeedCube);
		        }
	        }else{
	        	ojResult.SendMessage("openPopup", HSLanguage.networkNoAccess);
	        }			
			
		}else{
        	ojResult.SendMessage("openPopup", HSLanguage.protectAlreadyApplied);
		}
		
		googleAnalytics.LogEvent ("play", "result_protectUseButton", string.Empty, 0);
	}
	
	void checkGetProtect(){
	}		

    public void updateGainCube()
    {
    	updateProtectInResult();
     	openToastPopup(HSLanguage.cubeIsCharged, 2);
    }

	/// <summary>
	/// Colours the HUD labels with text colour index 5 of the level's table.
	/// </summary>
	void initScore(){
		ngGameScore.color = arColor[5];		
		ngLevelScore.color = arColor[5];
		ngCubeScore.color = arColor[5];		
		
	}
	
    /// <summary>
    /// Redraws the HUD and plays a quick 0.7 to 1 scale pulse on the score. The level counter
    /// reads, for example, "3/9" after three of nine catches.
    /// </summary>
    void updateScore()
    {
  		int score ;
		if(level >= tempBestLevel){
			score = gameScore + levelScore;
		}else{
			score = gameScore;
		}
		ngGameScore.text = score.ToString();		

		ngCubeScore.text = cubeInResult.ToString();		

		ngLevelScore.text = levelScore.ToString() + "/" + gameCurrentScore.ToString();		
		
    	TweenScale tweenScale = ngGameScore.GetComponent<TweenScale>();
    	tweenScale.ResetToBeginning();
    	tweenScale.from = new Vector3(0.7f, 0.7f, 0.7f);
    	tweenScale.to = new Vector3(1, 1, 1);
    	tweenScale.duration = 0.2f;    
    	tweenScale.Play(true);    
    }
    
    void initMap()
    {
		levelData = new LevelData(bound);
   }
   		          
   	/// <summary>
   	/// Loads the wave list for the current level.
   	/// </summary>
   	void updateMap(){     	
     	if(testmode){       		
			 arMap = levelData.levels;
		}else{	
			arMap = levelData.getLevelData(level);
		}
   		
   	}
   		          
    /// <summary>
    /// Spawns one wave. It builds the wave's scoring pattern, drops every cube in it, then advances
    /// mapCount cyclically through arMap.
    /// </summary>
    void attachMap(){   
    	float[][] map;
    	if(testmode){
     		map = arMap[tempMap];
     	}else{    		
     		map = arMap[mapCount];
    	}
     	int[] scoreMap = createScoreMap(map);
     	for (int i = 0; i < map.Length; i++)
     	{
         	attachCube(map[i], scoreMap[i]);
     	} 
     	mapCount++;   
		// Each full cycle through the waves lowers cube drag by 0.01, capped at 1. For example,
		// level 5 at drag 1.1 falls at 1.07 after three cycles.
		if(mapCount >= arMap.Count){         	
         	mapCount = 0;
         	gameMinDropdrag = gameMinDropdrag + 0.01f;
         	if(gameMinDropdrag >= 1){
         		gameMinDropdrag = 1;
         	}
         	
     	}     	
 	}

	/// <summary>
	/// Fills the first levelSuccessScore slots of a 10-slot array with 1 and shuffles it, so
	/// levelSuccessScore must not exceed 10. For example, 3 gives three matching waves in every
	/// ten.
	/// </summary>
	void initScoreArray(){
		scoreArrayCount = 0;              
        scoreArray = new int[10];
        for (int i = 0; i < levelSuccessScore; i++)  
        {  
            scoreArray[i] = 1;  
        }
        HSArray.shuffle(scoreArray);
        HSArray.show(scoreArray);  
	}
  	/// <summary>
  	/// Returns one 0/1 entry per cube, with at most one entry set to 1. A flag of 1 always places a
  	/// matching cube at a random index, -1 never does, and 0 does so only when the next scoreArray
  	/// slot is 1. Any other value gives no matching cube. The map must have at least one row.
  	/// </summary>
  	int[] createScoreMap(float[][] map)
    {
    	
    	float scorePosition = map[0][5]; //첫번째 노드가 스코어 저장	
    	int count = map.Length;

    	int[] scoreMap = new int[count];
    	
    	for(int n = 0 ; n < count ; n++){
    		scoreMap[n] = 0;
    	}
    	
    	// Gives a valid index from 0 to count − 1. For example, count 4 with random 2 gives
    	// [0,0,1,0].
    	int random = UnityEngine.Random.Range(0, count);
    	if(scorePosition == 1){    		

			scoreMap[random] = 1;

   		}else if(scorePosition == -1){    		
    		
   		}else if(scorePosition == 0){    			    			
			// The cursor advances only for flag-0 waves and wraps after slot 9.
			if(scoreArray[scoreArrayCount] == 1){
				scoreMap[random] = 1;
			}  
			scoreArrayCount++;  
			if(scoreArrayCount >= scoreArray.Length){
				scoreArrayCount = 0;
			}	
   		}
		
    	return scoreMap;
    }
    
    /// <summary>
    /// Takes the next pooled cube and places it above the top edge. The row's x is element 0 ×
    /// element 1, the height step is element 2, the size is element 3 × downWidth, and element 4 is
    /// added to the z angle. The cube then gets an upward push and the level's drag.
    /// </summary>
    void attachCube(float[] map, int score){
    	float columnPosition = map[0] * map[1];
    	// Height is top edge + 2 units + 1.9 units per row step. For example, with bound.y -5,
    	// height 10, downWidth 1 and row 1, y = -5 + 10 + 2 + 1.9 = 8.9.
    	float rowPosition = bound.y + bound.height + (downWidth * 2) + ((downWidth * map[2]) * 1.9f);
     	float size = downWidth * map[3];
    	float rotation = map[4];    	
         
    	// A scoring cube takes the player's colour 0. Other cubes take 1, 2 or 3, because Range
    	// excludes backgroundCubeMaxCount.
    	if(score == 1){
         	colorId = 0;
         }else{
         	colorId = UnityEngine.Random.Range(1, backgroundCubeMaxCount);         	
         }

        GameObject ojDown = arFallCube[downCubeCount];
        ojDown.SetActive(true);
        ojDown.rigidbody.useGravity = true;
        ojDown.transform.position = new Vector3(columnPosition, rowPosition, 0);
        ojDown.transform.localScale = new Vector3(size, size, 1);
        ojDown.renderer.material.color = arColor[colorId];
        downCubeCount++;
        // The pool of 36 is reused in order, so a 37th spawn takes back the oldest cube even if it
        // is still falling.
        if (downCubeCount >= arFallCube.Count)
        {
            downCubeCount = 0;
        }
        
        // The rotation adds to the current angle, which resetCube does not reset, so a reused cube
        // keeps its earlier tilt as well.
        Vector3 ojRotation = ojDown.transform.eulerAngles;        
        ojRotation.z += rotation;
        ojDown.transform.eulerAngles = ojRotation;
        
        // The upward force works against gravity at spawn, and lower drag lets the cube fall
        // faster.
        ojDown.rigidbody.AddForce(new Vector3(0, pullPower, 0));        
        ojDown.rigidbody.drag = gameMinDrag - gameMinDropdrag;    
    }

    /// <summary>
    /// Creates 36 cubes parked at hideX with gravity off; attachCube turns gravity on when it uses
    /// one.
    /// </summary>
    void initCubePool()
    {
        arFallCube = new List<GameObject>();
        downCubeCount = 0;
        for (int i = 0; i < 36; i++)
        {
            GameObject ojDown = Instantiate(pfDown1) as GameObject;
            ojDown.transform.position = new Vector3(hideX, 0, 0);
            ojDown.rigidbody.useGravity = false;
            arFallCube.Add(ojDown);
        }
    }
    
    /// <summary>
    /// Returns a cube to the pool: disabled, gravity off, parked at hideX, and with all motion
    /// cleared so it does not keep moving when reused.
    /// </summary>
    void resetCube(GameObject Down){
        Down.SetActive(false);
        Down.rigidbody.useGravity = false;
        Down.transform.position = new Vector3(hideX, 0, 0);
        Down.rigidbody.velocity = new Vector3(0, 0, 0);
        Down.rigidbody.angularVelocity = new Vector3(0, 0, 0);    	
    }
        
    /// <summary>
    /// Finds cubes by the "down" tag, which the pool prefab must carry. FindGameObjectsWithTag
    /// returns only active objects, which are the ones in play.
    /// </summary>
    void removeAllCube(){
        GameObject[] downs = GameObject.FindGameObjectsWithTag("down");
        for (int i = 0; i < downs.Length; i++){            
        	resetCube(downs[i]);
        }    	
    }

	void attachLevel(){
		ngLevel.gameObject.SetActive(true);	
		ngLevelTxt.color = arColor[0];		
		ngLevelTxt.text = "LEVEL " + level.ToString();
		
		Invoke("removeLevel", 1.2f);
	}	
	
	void removeLevel(){
		ngLevel.gameObject.SetActive(false);			   
    
    }		    

	/// <summary>
	/// Slides the level-up panel in from x -700. It is hidden after 2 s, and the next level starts
	/// after 2.5 s.
	/// </summary>
	void attachLevelUp(){
		ngLevelUp.gameObject.SetActive(true);
		
		ngLevelUpTxt.color = arColor[0];
		
    	TweenPosition tweenPosition = ngLevelUp.GetComponent<TweenPosition>();
    	tweenPosition.ResetToBeginning();
    	tweenPosition.from = new Vector3(-700, 0, 0);
    	tweenPosition.to = new Vector3(0, 0, 0);
    	tweenPosition.duration = 0.3f;    
    	tweenPosition.Play(true); 		   
    	
    	Invoke("removeLevelUp", 2);
    	Invoke("nextLevel", 2.5f);
	}	
	
	void removeLevelUp(){
		
		
		ngLevelUp.gameObject.transform.position = new Vector3(-700, 0, 0);
		ngLevelUp.gameObject.SetActive(false);		

	}			

	void clearLevel(){
		removeAllCube();
		attachLevelUp();	
	}	
	
	/// <summary>
	/// Always saves the current level as the resume point, and updates the best level only when the
	/// current one exceeds it.
	/// </summary>
	void saveLevel(){
		
		HSSecure.SetInt("tempLastLevel", level);

		if(level > tempBestLevel){
			tempBestLevel = level;
			HSSecure.SetInt("tempBestLevel", level);
			googleAnalytics.LogEvent ("play", "game_bestLevel", string.Empty, level);
		}
	}
	/// <summary>
	/// Below levelMax, advances and restarts. At levelMax it saves level 51, tears down the
	/// purchase and banner services, and loads the ending scene; Start later clamps the resume
	/// level back to 50.
	/// </summary>
	void nextLevel(){

		if(level < levelMax){
		
			level++;
			saveLevel();
			refreshLevel();
		}else{
			level++;			
			saveLevel();
			HSIAB.close();
			HSBannerAD.destroy();
			Application.LoadLevel ("ending");
		}
	}			

    /// <summary>
    /// Places the player at the horizontal centre, three units above the bottom edge and one unit
    /// wide, and hands this instance to its User component.
    /// </summary>
    void initPlayer()
    {
		UnityEngine.Debug.Log("initPlayer" + downWidth);
		playerStartX = bound.x + bound.width / 2;
		playerStartY = bound.y + downWidth * 3;
        ojPlayer = Instantiate(pfPlayer) as GameObject;
        ojPlayer.GetComponent<User>().setTop(this);
        ojPlayer.transform.localScale = new Vector3(downWidth, downWidth, downWidth);
        resetPlayer();
    }
    
    /// <summary>
    /// Also caches arColor[0] in playerColor, the value playerColl matches cube colours against.
    /// The 500 torque starts the spin from rest.
    /// </summary>
    void resetPlayer(){
        ojPlayer.transform.position = new Vector3(playerStartX, playerStartY, 0);
        ojPlayer.renderer.material.color = arColor[0];
        ojPlayer.rigidbody.velocity = new Vector3(0, 0, 0);
        ojPlayer.rigidbody.angularVelocity = new Vector3(0, 0, 0);	
        ojPlayer.rigidbody.AddTorque(0, 0, 500);
        playerColor = arColor[0];
    }
    
    /// <summary>
    /// Handles a cube touching the player. A cube of the player's colour scores. A cube of any
    /// other colour uses a protect charge if one is held and kills the player otherwise. Both
    /// outcomes are ignored once isGame is false, and wrong-colour hits are also ignored during the
    /// ghost period.
    /// </summary>
    public void playerColl(GameObject Down){    	
        if (Down.renderer.material.color == playerColor)        
        {  
        	if(isGame){
		    	attachEffect("good", Down);
		    	resetCube(Down);
	            levelScore++;
	            // Cubes are earned only while HSTapjoy reports a connection.
	            if (HSTapjoy.isConnected)
         		{
	            	cubeInResult++;
	            	cubeGain++;
				}
	            updateScore();
	            if(levelScore >= gameCurrentScore){
	            	// On clear, CancelInvoke stops the pending wave spawns and any message or
	            	// toast timers before the scene is cleared.
	            	CancelInvoke();
	    			isGame = false;
	                removeAllCube();	            
					if(HSTapjoy.isConnected && cubeGain > 0){
		            	HSTapjoy.giveCube(cubeGain);
		            	HSSecure.SetInt("cubeScore", cubeInResult);		            	
		            }

	           		removeMessage();
	            	closeToastPopup();
	                
					// The running score is only saved at or beyond the best level, so replaying
					// lower levels never inflates it.
					if(level >= tempBestLevel){
						saveScore(true);
					}
					
	                clearLevel();                               
	                
	                playSound("level_success");
	            }else{
	                playSound("scored");
	            }
            }
        }else{
        	if (isGame && !protectLogic){
        		if(protectGame > 0){
        			resetCube(Down);
        			attachEffect("bad", Down);
        			useProtect();	        			
					updateProtect();        				
					playSound("protect");       			
        		}else{
		            isGame = false;
		            resetCube(Down);
		            attachEffect("bad", Down);

		            playSound("dead");		
					if (HSTapjoy.isConnected && cubeGain > 0)
         			{
		            	HSTapjoy.giveCube(cubeGain);
		            	HSSecure.SetInt("cubeScore", cubeInResult);		            	
		            }	
					removeMessage();
	            	closeToastPopup();
		            if(level >= tempBestLevel){
		            	saveScore(false);
		            }	            
		            // Moves the player off screen instead of disabling it. With a view centred on
		            // 0, -hideX is 1.5 widths to the right; for a width of 10 that is x = 15.
		            ojPlayer.transform.position = new Vector3(hideX*-1, 0, 0);
		            
		            CancelInvoke();
		            // Stops the wave loop, then shows the result half a second later.
		            Invoke("playerDead", 0.5f);
		        }
	        }
        }
    }
    
    void playerDead(){
    	CancelInvoke();
    	removeAllCube();
    	attachResult();
    }

	/// <summary>
	/// On a clear, adds the level's catches to gameScore, saves it as the resume score, and saves
	/// and submits a new best if it is higher. On a death, only the best is checked, against
	/// gameScore + levelScore, and gameScore keeps its value. For example, with gameScore 40, dying
	/// on 5 catches can set a best of 45 while the running score stays 40.
	/// </summary>
	void saveScore(bool isLevelClear){
		if(isLevelClear){
			gameScore = gameScore + levelScore;
	        
	        
	        HSSecure.SetInt("tempLastScore", gameScore);
			if(gameScore > tempBestScore){
				tempBestScore = gameScore;
				HSSecure.SetInt("tempBestScore", tempBestScore);
				HSGPGS.updateScore(tempBestScore);
				googleAnalytics.LogEvent ("play", "game_bestScore", string.Empty, tempBestScore);

			}	
		}else{
			int currentScore = gameScore + levelScore;
			if(currentScore > tempBestScore){
				tempBestScore = currentScore;
				HSSecure.SetInt("tempBestScore", tempBestScore);
				HSGPGS.updateScore(tempBestScore);				
			}
		}	
	}
	

    
    /// <summary>
    /// The ground spans the full width at the bottom edge. Its y scale is 2, or 1 once ads are
    /// bought.
    /// </summary>
    void initGround(){
    	float x = bound.x + (bound.width / 2);
     	float y = bound.y;    	
     	float scaleY;
     	if(adPurchase == 0){
			scaleY = 2;
		}else{
			scaleY = 1;				
		}
    	float scaleX = bound.width;  
    	      	
		ojGround = (GameObject)Instantiate(pfGround);

        ojGround.transform.Translate(x, y, 0);

        ojGround.transform.localScale = new Vector3(scaleX, scaleY, 1);
        ojGround.GetComponent<ground>().setTop(this);
        ojGround.renderer.material.color = new Color(0.8f, 0.8f, 0.8f);
    }

	/// <summary>
	/// A cube landing on the ground plays a splash in the cube's colour and goes back to the pool.
	/// </summary>
	public void collGround(GameObject Down){
		attachEffect("ground", Down);				
		resetCube(Down);
	}
	
    /// <summary>
    /// A 1-unit wall sits just outside the right edge at full height. The left wall mirrors it,
    /// keeping the player in view.
    /// </summary>
    void initRightWall(){
    	float wall_size = 1;
    	float x = bound.x + bound.width + (wall_size / 2);
     	float y = bound.y + (bound.height / 2);    	
    	float scaleY = bound.height;
    	float scaleX = wall_size;

        ojWallRight = (GameObject)Instantiate(pfWall);

        ojWallRight.transform.Translate(x, y, 0);    
        ojWallRight.transform.localScale = new Vector3(scaleX, scaleY, 1);

    }
    void initLeftWall(){
    	float wall_size = 1;
    	float x = bound.x - (wall_size / 2);
     	float y = bound.y + (bound.height / 2); 
    	float scaleY = bound.height;
    	float scaleX = wall_size;

        ojWallLeft = (GameObject)Instantiate(pfWall);

        ojWallLeft.transform.Translate(x, y, 0);    
        ojWallLeft.transform.localScale = new Vector3(scaleX, scaleY, 1);

    }    
    
    /// <summary>
    /// The background fills the view at z 2, behind the play plane, in colour index 4, which no
    /// falling cube uses.
    /// </summary>
    void initBackground(){
    	float x = 0;
     	float y = 0; 
    	float scaleY = bound.height;
    	float scaleX = bound.width;

        ojBackground = (GameObject)Instantiate(pfWall);

        ojBackground.transform.Translate(x, y, 2);    
        ojBackground.transform.localScale = new Vector3(scaleX, scaleY, 1);        		
		Color c = arColor[backgroundCubeMaxCount];
        ojBackground.renderer.material.color = c;        
    }        
       	
    /// <summary>
    /// Each call schedules one wave after downTime; attachDownThread calls back here while isGame
    /// is true, so the loop ends when isGame goes false or CancelInvoke runs.
    /// </summary>
    void initDown(){
    	Invoke("attachDownThread", downTime);         
    }

	void attachDownThread(){
		if (isGame){         
        	attachMap();
        	initDown();
        }
	}
    
    /// <summary>
    /// While play is active, a held touch pushes the player toward the finger's x position.
    /// </summary>
    void Update()
    {              
		if (isGame)
		{            
           
		    if (Input.GetMouseButtonDown(0))
		    {
		        screenTouch = 1;
		        touchCount = 0;
		    }
		    if (Input.GetMouseButtonUp(0))
		    {
		        screenTouch = 0;
		    }

		    if (screenTouch == 1)
		    {		    
		    	
                // Only the x of the touch point is used; the player is compared with it along x
                // alone.
                Vector3 mov = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, 0, 0));
                float dis = Mathf.Abs(ojPlayer.transform.position.x - mov.x);
                
                // The push grows with distance, 20 plus 4 per unit of distance. For example, a
                // distance of 3 with downWidth 1 gives a force of 32, with a small downward push
                // added.
                float xDirectValue = (dis / downWidth) * 4;
                float xforce = 20 + xDirectValue;
                // A dead zone of 0.7 units stops jitter when the finger is close to the player.
                if (dis > (downWidth * 0.7))
                {                    
                    if (mov.x > ojPlayer.transform.position.x)
                    {
                    	// Moving in the opposite direction clears the velocity first so the player
                    	// changes direction at once, and the torque spins it toward the move.
                    	if(ojPlayer.rigidbody.velocity.x < 0){
                    		ojPlayer.rigidbody.velocity = new Vector3(0, 0, 0);
                    	}
                    	ojPlayer.rigidbody.AddTorque(0, 0, -1400);
                        ojPlayer.rigidbody.AddForce(new Vector3(xforce, -17, 0));                        
                    }
                    else
                    {	                    	                    	
                    	if(ojPlayer.rigidbody.velocity.x > 0){
                    		ojPlayer.rigidbody.velocity = new Vector3(0, 0, 0);
                    	}
                    	ojPlayer.rigidbody.AddTorque(0, 0, 1400);                    	
                        ojPlayer.rigidbody.AddForce(new Vector3(xforce*-1, -17, 0));
                    }
                }
		    }else if(screenTouch == 0){		    	
		    	touchCount++;
		    	
		    }		    		    
		}
    }
	
    /// <summary>
    /// Plays a clip only while sound is on. Unknown names are ignored.
    /// </summary>
    void playSound(string name)
    {
        if (isSound == 1)
        {
            if (name == "scored")
            {
                audioSource.PlayOneShot(sdScored);
            }
            else if (name == "level_success")
            {
                audioSource.PlayOneShot(sdLevelUp);
            }
            else if (name == "dead")
            {
                audioSource.PlayOneShot(sdDead);
            }
            else if (name == "button")
            {
                audioSource.PlayOneShot(sdButton);
            }
            else if (name == "protect")
            {
                audioSource.PlayOneShot(sdProtect);
            }
            else if (name == "notify")
            {
                audioSource.PlayOneShot(sdNotify);
            }
        }
    }    

	/// <summary>
	/// Creates five ground splashes used in rotation, each told where the idle park position is.
	/// </summary>
	void initGroundEffectPool()
    {
        arGroundEffect = new List<GameObject>();
        groundEffectCount = 0;
        for (int i = 0; i < 5; i++)
        {
			GameObject ojEffect = Instantiate(pfEffect) as GameObject;
			ojEffect.GetComponent<Effect>().hideX = hideX; 
			arGroundEffect.Add(ojEffect);
        }
    }

	/// <summary>
	/// Creates a single shared effect, so a new catch restarts it wherever it is.
	/// </summary>
	void initGoodEffectPool()
    {
    	GameObject ojEffect = ojGoodEffect = Instantiate(pfGoodEffect) as GameObject;
		ojEffect.GetComponent<Effect>().hideX = hideX; 
    }
    
    void initBadEffectPool()
    {
        arBadEffect = new List<GameObject>();
        badEffectCount = 0;
        for (int i = 0; i < 2; i++)
        {
			GameObject ojEffect = Instantiate(pfBadEffect) as GameObject;
			ojEffect.GetComponent<Effect>().hideX = hideX; 
			arBadEffect.Add(ojEffect);
        }
    }
    
    /// <summary>
    /// Shows one pooled particle effect. "ground" appears at the cube's x on the ground, "good" at
    /// the caught cube, and "bad" at the player.
    /// </summary>
    public void attachEffect(string type, GameObject Down){        
    	GameObject ojEffect;
    	float effectAdder;
    	// The offsets 0.5 and 1 are half of the ground's y scale set in initGround (1 or 2).
    	if(adPurchase == 1)
		{
			effectAdder = 0.5f;			
		}else{
			effectAdder = 1;				
		}
        
        if(type == "ground"){
   
	        ojEffect = arGroundEffect[groundEffectCount];        
	        ojEffect.GetComponent<Effect>().show(Down.transform.position.x, bound.y + effectAdder);
	        ojEffect.renderer.material.SetColor("_TintColor", Down.renderer.material.color);
	        groundEffectCount++;
	        if(groundEffectCount >= arGroundEffect.Count){ groundEffectCount = 0;}

	        ParticleAnimator animator = ojEffect.GetComponent<ParticleAnimator>();
	        Color[] tmpColors = new Color[animator.colorAnimation.Length];
	        Color tmpColor = Down.renderer.material.color;
	        for (int i = 0; i < tmpColors.Length; i++)
	        {
	            // The ground splash takes the cube's colour at 0.7 alpha in every animation slot.
	            // The array is assigned back so the animator picks up the change.
	            tmpColor.a = 0.7f;
	            tmpColors[i] = tmpColor;
	        }         	        		        
	        animator.colorAnimation = tmpColors;
			
		}else if(type == "good"){
            ojEffect = ojGoodEffect;
            ojEffect.GetComponent<Effect>().show(Down.transform.position.x, Down.transform.position.y);
            ParticleAnimator animator = ojEffect.GetComponent<ParticleAnimator>();
            Color[] tmpColors = animator.colorAnimation;
	        for (int i = 0; i < tmpColors.Length; i++)
	        {
	            tmpColors[i] = arColor[i];
	        }         	        		        
	        animator.colorAnimation = tmpColors;        
		}else if(type == "bad"){
            ojEffect = arBadEffect[badEffectCount];       
            ojEffect.GetComponent<Effect>().show(ojPlayer.transform.position.x, ojPlayer.transform.position.y);
			badEffectCount++;	
			if(badEffectCount >= arBadEffect.Count){ badEffectCount = 0;}
			ParticleAnimator animator = ojEffect.GetComponent<ParticleAnimator>();
            Color[] tmpColors = animator.colorAnimation;
	        for (int i = 0; i < tmpColors.Length; i++)
	        {
	            tmpColors[i] = arColor[0];
	        }         	        		        
	        animator.colorAnimation = tmpColors;
		}
						
    }
    
}
