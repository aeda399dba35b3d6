/*
 * Wraps the Tapjoy SDK in static state that stays alive across scenes. init subscribes handlers to
 * the connection, currency and placement events and connects, and destroy removes the same
 * handlers. Each placement request sets actionType and replaces the shared placement, and the
 * asynchronous callbacks read actionType to decide what follows: a "notice" shows its content
 * once, and a "result" reports failure or dismissal back to the target object. After a result ad
 * is dismissed, waitGetCube is set, so the next balance response compares against the stored
 * cubeScore and tells the target when the count has grown.
 */
using UnityEngine;

using TapjoyUnity;

public class HSTapjoy : MonoBehaviour {

	// ------------------------------------
	// values
	
	public static TJPlacement placement;
	
	/// <summary>
	/// Set true by a successful connect and false by a failed connect or a failed spend; menu reads
	/// it to decide whether to request the balance.
	/// </summary>
	public static bool isConnected;

	/// <summary>
	/// Either "notice" or "result". It is set before each request and read by the placement
	/// callbacks, so a late callback from an earlier request is handled as whichever request came
	/// last.
	/// </summary>
	public static string actionType;
	/// <summary>
	/// Receives result callbacks. It must carry a result component, because the failure and dismiss
	/// handlers call that component directly.
	/// </summary>
	public static GameObject target;

	/// <summary>
	/// Lets the notice placement show at most once; init sets it and menu clears it when the game
	/// starts.
	/// </summary>
	public static bool noticeFirstShow;
	public static bool isResultADFirstShow = false;
	/// <summary>
	/// Set when a result ad is dismissed, so that only the next balance response compares the new
	/// balance against the stored count.
	/// </summary>
	public static bool waitGetCube;

	public static string from;
	public static bool cubeLoadPending;
	public static bool arrangeTop;

	// ------------------------------------
	// functions

	public static void init () {
		Debug.Log("tapjoy>init");

		waitGetCube = false;
		noticeFirstShow = true;
		isResultADFirstShow = false;

		// Handlers are added with += on every call, so calling init twice without destroy in
		// between makes each handler run twice per event.
		Tapjoy.OnConnectSuccess += HandleConnectSuccess;
		Tapjoy.OnConnectFailure += HandleConnectFailure;
		Tapjoy.OnAwardCurrencyResponse += HandleAwardCurrencyResponse;
		Tapjoy.OnAwardCurrencyResponseFailure += HandleAwardCurrencyResponseFailure;
		Tapjoy.OnSpendCurrencyResponse += HandleSpendCurrencyResponse;
		Tapjoy.OnSpendCurrencyResponseFailure += HandleSpendCurrencyResponseFailure;
		Tapjoy.OnGetCurrencyBalanceResponse += HandleGetCurrencyBalanceResponse;
		Tapjoy.OnGetCurrencyBalanceResponseFailure += HandleGetCurrencyBalanceResponseFailure;
	
		TJPlacement.OnRequestSuccess += HandlePlacementRequestSuccess;
		TJPlacement.OnRequestFailure += HandlePlacementRequestFailure;
		TJPlacement.OnContentReady += HandlePlacementContentReady;
		TJPlacement.OnContentShow += HandlePlacementContentShow;
		TJPlacement.OnContentDismiss += HandlePlacementContentDismiss;

		// Connects only when not already connected; HandleConnectSuccess then requests the launch
		// notice.
		if(Tapjoy.IsConnected == false) {
			Debug.Log("tapjoy>Connect");
			Tapjoy.Connect();
		}
	}

	public static bool checkConnect () {
		return Tapjoy.IsConnected;
	}

	public static void destroy () {
		Tapjoy.OnConnectSuccess -= HandleConnectSuccess;
		Tapjoy.OnConnectFailure -= HandleConnectFailure;
		Tapjoy.OnAwardCurrencyResponse -= HandleAwardCurrencyResponse;
		Tapjoy.OnAwardCurrencyResponseFailure -= HandleAwardCurrencyResponseFailure;
		Tapjoy.OnSpendCurrencyResponse -= HandleSpendCurrencyResponse;
		Tapjoy.OnSpendCurrencyResponseFailure -= HandleSpendCurrencyResponseFailure;
		Tapjoy.OnGetCurrencyBalanceResponse -= HandleGetCurrencyBalanceResponse;
		Tapjoy.OnGetCurrencyBalanceResponseFailure -= HandleGetCurrencyBalanceResponseFailure;
	
		TJPlacement.OnRequestSuccess -= HandlePlacementRequestSuccess;
		TJPlacement.OnRequestFailure -= HandlePlacementRequestFailure;
		TJPlacement.OnContentReady -= HandlePlacementContentReady;
		TJPlacement.OnContentShow -= HandlePlacementContentShow;
		TJPlacement.OnContentDismiss -= HandlePlacementContentDismiss;
	}

	// =============
	// notice
	public static void showNotice () {
		actionType = "notice";

		// Each call creates a new placement that replaces the shared one. The handlers read
		// HSTapjoy.placement rather than their argument, so they act on the most recent request.
		placement = TJPlacement.CreatePlacement("AppLaunch");
		placement.RequestContent();
	}

	// =============
	// result

	public static void showResultAD (GameObject t) {
		Debug.Log("tapjoy>showResultAD>");
		isResultADFirstShow = true;
		target = t;
		actionType = "result";

		placement = TJPlacement.CreatePlacement("InsufficientCurrency");
		placement.RequestContent();
	}

	// =============
	// cube
	
	public static void getCube (int _count) {
		// Changes only the locally stored count and does not call Tapjoy. A missing key starts at
		// 100, so getCube(5) on a fresh install stores 105.
		int beforeCube = HSSecure.GetInt("cubeScore", 100);
		Debug.Log("tapjoy>getCube>before>" + beforeCube);
		beforeCube += _count;
		Debug.Log("tapjoy>getCube>after>" + beforeCube);

		HSSecure.SetInt("cubeScore", beforeCube);

	}

	public static void useCube (int _c) {
		Debug.Log("tapjoy>useCube>" + _c);
		// The outcome arrives in HandleSpendCurrencyResponse or in its failure handler; the local
		// cubeScore is not changed here.
		Tapjoy.SpendCurrency(_c);
	}

	public static void giveCube (int _count) {
		Debug.Log("tapjoy>giveCube>" + _count);
		Tapjoy.AwardCurrency(_count);
	}

	public static void loadCube () {
		Debug.Log("tapjoy>loadCube>");
		// The result is asynchronous: the balance arrives in HandleGetCurrencyBalanceResponse,
		// which writes it to cubeScore.
		Tapjoy.GetCurrencyBalance();
	}

	public static void saveCube (int _count) {
		Debug.Log("tapjoy>saveCube>" + _count);
		HSSecure.SetInt("cubeScore", _count);
	}
	
	public static void HandleConnectSuccess ()
	{
		Debug.Log("tapjoy>HandleConnectSuccess");
		isConnected = true;

		// The launch notice is requested only when no ad-removal purchase is recorded.
		int adPurchased = HSSecure.GetInt("ADPurchase", 0);
		if(adPurchased == 0) {
			showNotice();
		}
	}

	public static void HandleConnectFailure ()
	{
		Debug.Log("tapjoy>HandleConnectFailure");
		isConnected = false;
	}
	
	public static void HandlePlacementRequestSuccess (TJPlacement placement)
	{
		// The parameter named placement hides the static field, so the class name is needed to
		// reach the shared placement.
		if(HSTapjoy.placement.IsContentReady())	{
			Debug.Log("tapjoy>HandlePlacementRequestSuccess>IsContentReady>true");
		} else {
			Debug.Log("tapjoy>HandlePlacementRequestSuccess>IsContentReady>false");
		}
	
	}
	
	public static void HandlePlacementRequestFailure (TJPlacement placement, string err)
	{
		// Fail to request content and process for failure handling
		Debug.Log("tapjoy>HandlePlacementRequestFailure>");

		// Only a result request reports its failure to the target; a failed notice is only logged.
		if(actionType == "result") {
			target.GetComponent<result>().askRewardADFail();
		}
	}
	
	public static void HandlePlacementContentReady (TJPlacement placement)
	{
		if(HSTapjoy.placement.IsContentAvailable())	{
			Debug.Log("tapjoy>HandlePlacementContentReady>IsContentAvailable>true");

			if(actionType == "notice") {
				// A notice shows only while the flag is still set, and the flag is cleared as it
				// shows. A result placement shows whenever content is available.
				if(noticeFirstShow == true) {
					noticeFirstShow = false;
					HSTapjoy.placement.ShowContent();	
				}
			} else {
				HSTapjoy.placement.ShowContent();	
			}

		} else {
			Debug.Log("tapjoy>HandlePlacementContentReady>IsContentAvailable>false");
		}
	
	}
	
	public static void HandlePlacementContentShow (TJPlacement placement)
	{
		// Indicates that the placement's content will be displayed. Useful to pause the app here if necessary.
		Debug.Log("tapjoy>HandlePlacementContentShow>");
	}
	
	public static void HandlePlacementContentDismiss (TJPlacement placement)
	{
		// Called when the user exits the placement. Can be used to resume the app here.
		Debug.Log("tapjoy>HandlePlacementContentDismiss>");
		// waitGetCube is set before checkCube is sent, so a balance response that follows is
		// treated as the check after the ad.
		if(actionType == "result") {
			Debug.Log("tapjoy>HandlePlacementContentDismiss>result");
			target.GetComponent<result>().rewardADClosed();

			waitGetCube = true;
			target.SendMessage("checkCube");
		}

	}

	public static void HandleAwardCurrencyResponse (string currencyName, int balance)
	{
		string msg = "Awarded Currency -- " + currencyName + " Balance: " + balance;

		Debug.Log("tapjoy>HandleAwardCurrencyResponse>" + msg);
	}
	
	public static void HandleAwardCurrencyResponseFailure (string error)
	{
		Debug.Log("tapjoy>HandleAwardCurrencyResponseFailure>");
	}

	public static void HandleGetCurrencyBalanceResponse (string currencyName, int balance)
	{
		string msg = currencyName + " Balance: " + balance;

		Debug.Log("tapjoy>HandleGetCurrencyBalanceResponse>" + msg);

		// Reads the old value before saveCube overwrites it, and reads 100 when the key is
		// missing. For example, stored 100 with balance 120 triggers updateGainCube, while 100
		// with 100 does not.
		int tCube = HSSecure.GetInt("cubeScore", 100);
		saveCube(balance);

		// The flag is cleared on the first response, so a later balance load does not notify the
		// target again.
		if(waitGetCube) {
			waitGetCube = false;

			Debug.Log("tapjoy>tCube>" + tCube + "   balance>" + balance);
			if(balance > tCube) {
				target.SendMessage("updateGainCube");
			}
		}

	}
	
	public static void HandleGetCurrencyBalanceResponseFailure (string error)
	{
		Debug.Log("tapjoy>HandleGetCurrencyBalanceResponseFailure>");
	}
	
	public static void HandleSpendCurrencyResponse (string currencyName, int balance)
	{
		string msg = currencyName + " Balance: " + balance;

		Debug.Log("tapjoy>HandleSpendCurrencyResponse>" + msg);
	}
	
	public static void HandleSpendCurrencyResponseFailure (string error)
	{
		Debug.Log("tapjoy>HandleSpendCurrencyResponseFailure>");
		// A failed spend marks the connection as lost, so menu skips loading the balance until a
		// connect succeeds again.
		isConnected = false;
	}

	public static void HandleEarnedCurrency (string currencyName, int amount)
	{
		Debug.Log("tapjoy>HandleEarnedCurrency>amount>" + amount);
	}

}
