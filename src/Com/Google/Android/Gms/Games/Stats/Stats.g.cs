#pragma warning disable 1591

#pragma warning restore 1591

namespace Com.Google.Android.Gms.Games.Stats
{
    #region Interfaces
    public interface Stats
    {
        global::Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }
    #endregion

    #region Nested types
    public interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result
    {
        PlayerStats getPlayerStats();
    }
    #endregion
}
