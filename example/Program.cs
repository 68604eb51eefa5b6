/*
 * Sets the ad IDs, then starts, loads and shows each network in turn; each init or cache call
 * comes before its coroutine, because Run drains that coroutine immediately.
 */
#:project ../src/adstest.csproj
// Start: does the game's and Unity's part.
var ads = adstest.Instance;
ads.UntiyAdId = "u1";
adstest.ZoneID = "z1";
adstest.leatboltApiKey = "k1";
ads.InitializeUnityAds();
Run(ads.displayunityads());
ads.Load_Admob_Banner();
ads.Show_Admob_Bnanner();
ads.Load_Admob_InterstitialAd();
ads.Show_Admob_InterstitialAd();
ads.InitChatboost();
ads.ShowChatboost();
ads.InitializeAdsColony();
Run(ads.DisplayColonyAds());
ads.InitLeatbolt();
ads.CacheLeatbolt();
Run(ads.ShowLeadboltIntertestial());
ads.Init_StartApp();
ads.Show_startApp();

// Steps a coroutine to its end in one go, with no real frame passing between yields.
static void Run(System.Collections.IEnumerator frames)
{
    while (frames.MoveNext())
    {
    }
}
