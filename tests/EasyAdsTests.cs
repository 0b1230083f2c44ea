/*
 * Each test builds a fresh scene through Scene.load and sets EasyAds fields in the callback. It
 * then checks which ad calls are expected to show, reward or print, using availability checks or
 * captured console output.
 */
using System.IO;
using Xunit;

public class EasyAdsTests
{
    [Fact]
    public void lastAwakeIsInstance()
    {
        Scene.load(a => { });
        // The second load's Awake is expected to replace the first as Instance.
        Assert.Same(Scene.load(a => { }), EasyAds.Instance);
    }

    [Fact]
    public void firstInterstitialShows()
    {
        EasyAds ads = Scene.load(a => { a.usingAdmob = true; a.usingRevMob = true; a.autoCacheAds = false; });
        Assert.False(ads._isChartboostInterstitialAvailable());
        ads._showInterstitialAd();
        Assert.False(ads._isAdmobInterstitialAvailable());
        Assert.True(ads._isRevmobInterstitialAvailable());
    }

    [Fact]
    public void onlyRewardedVideoRewards()
    {
        EasyAds ads = Scene.load(a => a.usingUnityAds = true);
        ads._showNonRewardedVideoAd();
        ads._showRewardedVideoAd();
        Assert.Equal(1, Player.rewards);
    }

    [Fact]
    public void bannerHidesOnceShown()
    {
        EasyAds ads = Scene.load(a => a.usingAdmob = true);
        StringWriter output = new();
        // Redirected after load, so anything printed while the scene starts is not captured.
        System.Console.SetOut(output);
        ads._hideAdmobBanner();
        ads._showAdmobBanner();
        ads._hideAdmobBanner();
        Assert.Equal("Admob shows Admob Banner ID\nAdmob hides Admob Banner ID\n", output.ToString());
    }
}
