namespace GooglePlayGames.BasicApi
{
  /// <summary>
  /// Where leaderboard data is loaded from.
  /// </summary>
  public enum DataSource
  {
    // N.B. Values here must match native API values!

    /// <summary>
    /// Load leaderboard data from cache or network
    /// </summary>
    ReadCacheOrNetwork = 1,  // maps to GooglePlayGames::DataSource::READ_CACHE_OR_NETWORK

    /// <summary>
    /// Load leaderboard data from network
    /// </summary>
    ReadNetworkOnly = 2   // maps to GooglePlayGames::DataSource::READ_NETWORK_ONLY
  };
  
  /// <summary>
  /// Which part of a leaderboard a load starts from; the values must match the native API.
  /// </summary>
  public enum LeaderboardStart
  {
    /// <summary>
    /// Start from the top
    /// </summary>
    TopScores = 1, // maps to GooglePlayGames::BaseClient::LeaderboardStart::TOP_SCORES

    /// <summary>
    /// Start from player centered
    /// </summary>
    PlayerCentered = 2  // maps to GooglePlayGames::BaseClient::LeaderboardStart::PLAYER_CENTERED
  };

  /// <summary>
  /// The timespan of a leaderboard to load. Each player gets a score on each leaderboard for
  /// each possible timespan.
  /// </summary>
  public enum LeaderboardTimeSpan
  {
    // N.B. These values should match the native API values!

    /// <summary>
    /// The data span representing one day.
    /// </summary>
    Daily = 1,  // maps to GooglePlayGames::LeaderboardTimeSpan::DAILY

    /// <summary>
    /// The data span representing one week.
    /// </summary>
    Weekly = 2,  // maps to GooglePlayGames::LeaderboardTimeSpan::WEEKLY

    /// <summary>
    /// The data span representing all time.
    /// </summary>
    AllTime = 3  // maps to GooglePlayGames::LeaderboardTimeSpan::ALL_TIME
  };


  /// <summary>
  /// Represents a collection to which a score belongs. Each score on each leaderboard gets placed into
  /// one of these collections. Leaderboards (with their <see cref="LeaderboardTimeSpan"/>) are a grouping
  /// of one collection for each platform-defined member (values of this enum).
  /// </summary>
  public enum LeaderboardCollection
  {
    // N.B. These values should match the native API values exactly.
    /// <summary>
    /// Globally
    /// </summary>
    Public = 1,  // maps to GooglePlayGames::BaseClient::LeaderboardCollection::PUBLIC

    /// <summary>
    /// Only things your friends have done.
    /// </summary>
    Social = 2  // maps to GooglePlayGames::BaseClient::LeaderboardCollection::SOCIAL
  };

  /// <summary>
  /// Placement of the plugin's popups; values are the same bit flags as the Android gravity
  /// constants.
  /// </summary>
  public enum Gravity
  {
    /// <summary>
    /// indicating that the object should be placed at the top edge of its resource,
    /// or at the left for vertical lists.
    /// </summary>
    TOP = 48, // maps to GooglePlayGames::BaseClient::Gravity::TOP
    /// <summary>
    /// indicating that the object should be placed at the bottom edge of its resource
    /// or at the right for vertical lists.
    /// </summary>
    BOTTOM = 80, // maps to GooglePlayGames::BaseClient::Gravity::BOTTOM
    /// <summary>
    /// indicating that the object should be placed at the left edge of its resource
    /// or at the top for vertical lists.
    /// </summary>
    LEFT = 3, // maps to GooglePlayGames::BaseClient::Gravity::LEFT
    /// <summary>
    /// indicating that the object should be placed at the right edge of its resource
    /// or at the bottom for vertical lists.
    /// </summary>
    RIGHT = 5, // maps to GooglePlayGames::BaseClient::Gravity::RIGHT
    /// <summary>
    /// indicating that the object should be centered within its resource
    /// on the horizontal axis.
    /// </summary>
    CENTER_HORIZONTAL = 0x01,
  }
}
