/*
 * Start builds a default Play Games configuration and activates that platform. After that, the
 * static helpers go through Unity's Social API: SignIn authenticates the local user,
 * AddScoreToLeaderBoard reports a score, and ShowLeaderboardsUI opens the leaderboard screen, each
 * ignoring the success flag.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using GooglePlayGames.OurUtils;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GooglePlayScript : MonoBehaviour
{
	static System.Action<bool> addScoreSuccess;
	static System.Action<bool> submintAchievementSuccess;
	// Use this for initialization
	void Start ()
	{
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
		PlayGamesPlatform.InitializeInstance(config);
		PlayGamesPlatform.Activate();
	}
	
	public static void SignIn ()
	{
		Social.localUser.Authenticate( (bool success) => { } );
	}

	public static void AddScoreToLeaderBoard(string leaderboardId, int score)
	{
		// The int score widens to the long that Social.ReportScore takes.
		Social.ReportScore(score,leaderboardId , (bool success) => { });
	}

	public static void ShowLeaderboardsUI()
	{
		Social.ShowLeaderboardUI();
	}
}
