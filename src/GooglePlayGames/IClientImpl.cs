#if UNITY_ANDROID || (!UNITY_EDITOR && UNITY_IOS)
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi.SavedGame;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.Native.PInvoke;
using GooglePlayGames.Native.Cwrapper;

namespace GooglePlayGames
{
    // Interface for client implementations.
    internal interface IClientImpl
    {
        // Creates the platform configuration for the given configuration.
        PlatformConfiguration CreatePlatformConfiguration(
        PlayGamesClientConfiguration clientConfig);

        TokenClient CreateTokenClient(bool reset);

        // Gets the player stats.
        void GetPlayerStats(IntPtr apiClientPtr,
                            Action<CommonStatusCodes, PlayerStats> callback);

        void SetGravityForPopups(IntPtr apiClient, Gravity gravity);
    }
}
#endif
