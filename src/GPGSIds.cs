/// <summary>
/// Identifiers of resources that were created in the developer console
/// </summary>
public static class GPGSIds
{
	/// <summary>
	/// Leaderboard ids passed to AddScoreToLeaderBoard; each must match an id made in the console
	/// or the report fails.
	/// </summary>
	public const string leaderboard_most_escape_from_game = "YOUR_LEADERBOARD_ID_MOST_ESCAPE_FROM_GAME";
	public const string leaderboard_most_win = "YOUR_LEADERBOARD_ID_MOST_WIN";
	public const string leaderboard_rt_stay = "YOUR_LEADERBOARD_ID_RT_STAY";
	public const string leaderboard_most_to_play = "YOUR_LEADERBOARD_ID_MOST_TO_PLAY";
}
