// Plain stand-ins for the three ad networks that the game calls: no ad network is reachable here.
// Heyzap never has an interstitial ready; Unity Ads and StartApp print the ad they show, on standard
// output, where a player would see it.
using System;

namespace Heyzap
{
    public static class HZInterstitialAd
    {
        public static void Fetch() { }

        public static bool IsAvailable() => false;

        public static void Show() => Console.WriteLine("ad: Heyzap interstitial");
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show() => Console.WriteLine("ad: Unity ad");
    }
}

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void showAd() => Console.WriteLine("ad: StartApp interstitial");
    }
}
