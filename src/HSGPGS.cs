/*
 * Connects the game to Google Play Games leaderboards through Unity's Social API. init() must run
 * first so that Social.Active is the Play Games platform. hiddenLogin() and forceLogin() sign in,
 * and updateScore() and reportScore() post scores only when a user is signed in. attachRank()
 * posts the score and opens the leaderboard, signing in first if needed.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class HSGPGS
{
	public static string leaderboard_id = "YOUR_LEADERBOARD_ID";

	#region saveGames
    public static void saveGame(int _score)
	{
	}
	#endregion

    public static void updateScore(int score)
	{
        // When no user is signed in the score is dropped without a message, and the report's
        // result is ignored either way.
        if (Social.localUser.authenticated)
        {
			Social.ReportScore(score, leaderboard_id, (bool success) => {});
        }
	}

	#region Login
	public static void init()
	{
		PlayGamesPlatform.Activate();
	}

	public static void hiddenLogin()
	{

		if(Social.localUser.authenticated == false) {
			// The true flag asks for the silent sign-in, while forceLogin passes false and allows
			// the sign-in UI. The check above skips this when someone is already signed in.
			PlayGamesPlatform.Instance.Authenticate((bool success)=> {}, true);
		}
	}

	public static void forceLogin()
	{
		PlayGamesPlatform.Instance.Authenticate(delegate(bool success)
		                                        {
													Debug.Log("HSGPGS>forceLogin>AuthenticateResult>"+success);
												}, false);
	}
	#endregion


	#region showScores

	public static void reportScore(int finalScore, bool showUI)
	{
        if (Social.localUser.authenticated)
        {
            // The leaderboard opens only after the server accepts the score and showUI is set. The
            // cast requires that init() has activated Play Games as Social.Active.
            Social.ReportScore(finalScore, leaderboard_id, (bool success) =>
            {
				if(success && showUI) {
					Debug.Log("GPGS>reportScore>");
					((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_id);
				}
            });
        }
	}

	/// <summary>
	/// A signed-in user goes straight to reportScore with the UI. Otherwise the code first asks
	/// Social for a sign-in and only reports after it succeeds.
	/// </summary>
	public static void attachRank(int score, GameObject target)
	{
		Debug.Log("GPGS>attachRank>0>"+score);

		if(Social.localUser.authenticated) {
			Debug.Log("GPGS>attachRank>1>");
			reportScore(score, true);
		} else {
			Debug.Log("GPGS>attachRank>2>");
			// A refused or failed sign-in leaves the score unreported and asks target to show
			// its login message.
			Social.localUser.Authenticate((bool success) =>
			                              {
												if (success) {

													Debug.Log("GPGS>attachRank>3>");

													reportScore(score, true);
												} else {
													target.SendMessage("gameCenterLoginFail");
												}
											  });
		}
	}

	#endregion

}
