// Stand-in for the Unity Ads network (not its code): it prints what it would show.
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId)
        {
            Engine.Print("[Ads] initialized: " + gameId);
        }

        public static void Load(string placementId)
        {
            Engine.Print("[Ads] loaded: " + placementId);
        }

        public static void Show(string placementId)
        {
            // Only prints here; Unity Ads would display the ad.
            Engine.Print("[Ads] shown: " + placementId);
        }

        public static class Banner
        {
            public static void Show(string placementId)
            {
                Engine.Print("[Ads] banner shown: " + placementId);
            }

            public static void Hide()
            {
                Engine.Print("[Ads] banner hidden");
            }
        }
    }
}
