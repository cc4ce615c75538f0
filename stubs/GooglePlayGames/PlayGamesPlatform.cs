// Stand-in for the Google Play Games plugin (not its code): sign-in always succeeds, and the
// leaderboards are kept in memory for this run.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        static PlayGamesPlatform instance;
        readonly SortedDictionary<string, long> scores = new SortedDictionary<string, long>();
        bool signedIn;

        /// <summary>
        /// The configuration is ignored in this stub; the real plugin builds its client from it.
        /// </summary>
        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration)
        {
            instance = new PlayGamesPlatform();
        }

        /// <summary>
        /// Makes this platform the one that Social forwards to.
        /// </summary>
        public static PlayGamesPlatform Activate()
        {
            if (instance == null)
                instance = new PlayGamesPlatform();
            Social.Active = instance;
            return instance;
        }

        public ILocalUser localUser
        {
            get { return this; }
        }

        public void Authenticate(Action<bool> callback)
        {
            if (!signedIn)
                Engine.Print("[Play Games] signed in");
            signedIn = true;
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            // Each report replaces the board's entry, even with a lower score; Google Play keeps
            // the player's best score instead.
            scores[board] = score;
            Engine.Print("[Play Games] score " + score + " posted to " + board);
            callback(true);
        }

        public void ShowLeaderboardUI()
        {
            Engine.Print("[Play Games] leaderboards");
            foreach (KeyValuePair<string, long> entry in scores)
                Engine.Print("[Play Games] " + entry.Key + ": " + entry.Value);
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
}

namespace GooglePlayGames.OurUtils
{
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public class PendingResult<R>
    {
    }

    public class GoogleApiClient
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }

    public class PlayerStats
    {
    }
}
