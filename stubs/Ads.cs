// Stand-in for the ad plug-ins: no ad is fetched; a shown ad is a console line.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        private static string gameId;

        /// <summary>
        /// The testMode flag is ignored here, and IsReady turns true as soon as any ID is set,
        /// whereas Unity Ads reports a placement ready only after an ad has loaded.
        /// </summary>
        public static void Initialize(string id, bool testMode) => gameId = id;

        public static bool IsReady(string placementId = null) => gameId != null;

        public static void Show(string placementId = null, object options = null) => Console.WriteLine("Unity Ads video " + gameId);
    }
}

namespace ChartboostSDK
{
    public enum CBLocation { Default }

    public static class CBExternal
    {
        private static HashSet<CBLocation> cached = new();

        public static void cacheInterstitial(CBLocation location) => cached.Add(location);

        public static void showInterstitial(CBLocation location)
        {
            if (cached.Remove(location))
            {
                Console.WriteLine("Chartboost interstitial at " + location);
            }
        }
    }
}

namespace AppTrackerUnitySDK
{
    public static class AppTrackerAndroid
    {
        private static string key;

        private static HashSet<string> cached = new();

        public static void startSession(string apiKey) => key = apiKey;

        public static void loadModuleToCache(string placement) => cached.Add(placement);

        public static bool isAdReady(string placement) => cached.Contains(placement);

        public static void loadModule(string placement)
        {
            if (cached.Remove(placement))
            {
                Console.WriteLine("Leadbolt " + placement + " " + key);
            }
        }
    }
}

namespace StartApp
{
    public static class StartAppWrapper
    {
        private static bool started;

        private static bool loaded;

        public static void init() => started = true;

        public static void loadAd() => loaded = started;

        public static void showAd()
        {
            if (loaded)
            {
                loaded = false;
                Console.WriteLine("StartApp ad");
            }
        }
    }
}

public class AdmobAd
{
    public enum BannerAdType { Universal_SmartBanner }

    public enum AdLayout { Top_Left }

    private static AdmobAd instance = new();

    private string banner;

    private bool interstitial;

    public static AdmobAd Instance() => instance;

    public void LoadBannerAd(BannerAdType type, AdLayout layout) => banner = type + " at " + layout;

    public void ShowBannerAd() => Console.WriteLine("AdMob banner " + banner);

    public void LoadInterstitialAd(bool option) => interstitial = true;

    public void ShowInterstitialAd()
    {
        if (interstitial)
        {
            interstitial = false;
            Console.WriteLine("AdMob interstitial");
        }
    }
}

public static class AdColony
{
    private static string[] zones = [];

    public static void Configure(string version, string appId, string[] zoneIds) => zones = zoneIds;

    /// <summary>
    /// A zone counts as available here once it was passed to Configure, while the real AdColony SDK
    /// also needs a fetched video.
    /// </summary>
    public static bool IsVideoAvailable(string zoneId) => Array.IndexOf(zones, zoneId) >= 0;

    public static void ShowVideoAd(string zoneId) => Console.WriteLine("AdColony video " + zoneId);
}
