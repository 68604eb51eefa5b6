/*
 * Wraps several ad networks behind one lazily created shared object. Each network has a set-up or
 * cache call that should run before its show call. The coroutine methods poll once per frame until
 * the network reports an ad ready, then show it. Because the class derives from nothing, a
 * MonoBehaviour has to start those coroutines. The id and key fields should be set before the
 * set-up calls that read them.
 */
using AppTrackerUnitySDK;
using ChartboostSDK;
using StartApp;
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class adstest
{
    private static adstest _instance;

    public string AdmobBannerId = string.Empty;

    public string AdmobIntertestialID = string.Empty;

    public string UntiyAdId = "YOUR_UNITY_ADS_GAME_ID";

    public static string AppID = "YOUR_ADCOLONY_APP_ID";

    public static string Appversion = string.Empty;

    public static string ZoneID = "YOUR_ADCOLONY_ZONE_ID";

    public static string leatboltApiKey = "YOUR_LEADBOLT_API_KEY";

    public static adstest Instance
    {
        get
        {
            // The object is created on the first access without locking, and every later access
            // returns that same object.
            if (_instance == null)
            {
                _instance = new adstest();
                return _instance;
            }
            return _instance;
        }
    }

    public void InitializeUnityAds(bool testmode = false)
    {
        Advertisement.Initialize(UntiyAdId, testmode);
    }

    public void Load_Admob_Banner()
    {
        AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_SmartBanner, AdmobAd.AdLayout.Top_Left);
    }

    public void Show_Admob_Bnanner()
    {
        AdmobAd.Instance().ShowBannerAd();
    }

    public void InitChatboost()
    {
        CBExternal.cacheInterstitial(CBLocation.Default);
    }

    public void ShowChatboost()
    {
        CBExternal.showInterstitial(CBLocation.Default);
    }

    public void Load_Admob_InterstitialAd()
    {
        AdmobAd.Instance().LoadInterstitialAd(false);
    }

    public void Show_Admob_InterstitialAd()
    {
        AdmobAd.Instance().ShowInterstitialAd();
    }

    public IEnumerator displayunityads()
    {
        // This waits one frame per check with no timeout, so if an ad never becomes ready the
        // coroutine never ends.
        while (!Advertisement.IsReady())
        {
            yield return null;
        }
        Advertisement.Show();
        yield return null;
    }

    public void InitializeAdsColony()
    {
        // Registers only the one zone, and DisplayColonyAds waits on and shows that same zone.
        AdColony.Configure(Appversion, AppID, new string[]
        {
            ZoneID
        });
    }

    public IEnumerator DisplayColonyAds()
    {
        while (!AdColony.IsVideoAvailable(ZoneID))
        {
            yield return null;
        }
        AdColony.ShowVideoAd(ZoneID);
    }

    public IEnumerator ShowLeadboltIntertestial()
    {
        while (!AppTrackerAndroid.isAdReady("inapp"))
        {
            yield return null;
        }
        // Uses the same "inapp" placement that CacheLeatbolt loaded into the cache and the loop
        // above checked.
        AppTrackerAndroid.loadModule("inapp");
    }

    public void InitLeatbolt()
    {
        AppTrackerAndroid.startSession(leatboltApiKey);
    }

    public void CacheLeatbolt()
    {
        AppTrackerAndroid.loadModuleToCache("inapp");
    }

    public void Init_StartApp()
    {
        StartAppWrapper.init();
        StartAppWrapper.loadAd();
    }

    public void Show_startApp()
    {
        StartAppWrapper.showAd();
        // Loads the next ad right after showing, so a later call has one ready.
        StartAppWrapper.loadAd();
    }
}
