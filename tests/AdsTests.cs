/*
 * Redirects Console output into a per-test StringWriter and asserts on the lines the ad stubs
 * print; coroutine tests step MoveNext by hand to check that a network waits until its init or
 * cache call. Stub state is static, so it carries over between tests.
 */
using System;
using System.IO;
using Xunit;

public class AdsTests
{
    private readonly StringWriter shown = new();

    private readonly adstest ads = adstest.Instance;

    public AdsTests()
    {
        Console.SetOut(shown);
    }

    [Fact]
    public void UnityAdsWaitsForInitialize()
    {
        // Passes only if no earlier test called InitializeUnityAds, since the stub keeps the game
        // ID statically.
        var frames = ads.displayunityads();
        frames.MoveNext();
        Assert.Empty(shown.ToString());
        ads.UntiyAdId = "g7";
        ads.InitializeUnityAds();
        frames.MoveNext();
        Assert.Contains("video g7", shown.ToString());
    }

    [Fact]
    public void AdmobBannerShows()
    {
        ads.Load_Admob_Banner();
        ads.Show_Admob_Bnanner();
        Assert.Contains("SmartBanner at Top_Left", shown.ToString());
    }

    [Fact]
    public void AdmobInterstitialShows()
    {
        ads.Load_Admob_InterstitialAd();
        ads.Show_Admob_InterstitialAd();
        Assert.Contains("AdMob interstitial", shown.ToString());
    }

    [Fact]
    public void ChartboostShows()
    {
        ads.InitChatboost();
        ads.ShowChatboost();
        Assert.Contains("at Default", shown.ToString());
    }

    [Fact]
    public void AdColonyWaitsForZone()
    {
        adstest.ZoneID = "z3";
        var frames = ads.DisplayColonyAds();
        // True means the coroutine is still suspended, waiting for the zone to be configured.
        Assert.True(frames.MoveNext());
        ads.InitializeAdsColony();
        // False means the coroutine has finished after showing the video.
        Assert.False(frames.MoveNext());
        Assert.Contains("video z3", shown.ToString());
    }

    [Fact]
    public void LeadboltWaitsForCache()
    {
        adstest.leatboltApiKey = "k5";
        ads.InitLeatbolt();
        var frames = ads.ShowLeadboltIntertestial();
        Assert.True(frames.MoveNext());
        ads.CacheLeatbolt();
        Assert.False(frames.MoveNext());
        // The Leadbolt stub prints the placement then the key, so "inapp" is the placement used.
        Assert.Contains("inapp k5", shown.ToString());
    }

    [Fact]
    public void StartAppShowsTwice()
    {
        ads.Init_StartApp();
        ads.Show_startApp();
        ads.Show_startApp();
        // Two "StartApp" lines split the output into three pieces; the stub's showAd clears its
        // loaded flag, so the second line appears only if Show_startApp loads again.
        Assert.Equal(3, shown.ToString().Split("StartApp").Length);
    }
}
