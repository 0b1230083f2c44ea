/*
 * Fronts several ad networks through one scene component, each wrapped in an AdNetwork object
 * created with the network's name. Awake publishes the component as a static instance. Start hooks
 * every network's adFinished event to one handler, then starts and precaches only the networks
 * whose using flags are on. Every show request goes through showAd, which records in a shared flag
 * whether the ad is rewarded; the finish handler reads and clears that flag to decide whether to
 * message the reward receiver. The _show...Ad methods at the end pick the first available network
 * in a fixed priority order.
 */
using System;
using UnityEngine;




[System.Serializable]
public class EasyAds : MonoBehaviour
{
      /// <summary>
      /// Set in Awake to the most recently awakened instance; other scripts reach the ads through
      /// it.
      /// </summary>
      public static EasyAds Instance;

      /// <summary>
      /// Passed as the auto-recache argument for Chartboost, Leadbolt and the Admob interstitial
      /// and rewarded video. Unity Ads, Vungle, RevMob and the Admob banner always pass true
      /// instead.
      /// </summary>
      public bool autoCacheAds = true;

    
    //CHANGE THIS OPTIONS
    public bool usingChartBoost = false;
    /// <summary>
    /// Each flag only decides whether Start starts and caches that network. The availability checks
    /// and show calls below are not gated by these flags.
    /// </summary>
    public bool usingAdmob = false;
    public bool usingLeadbolt = false;
    public bool usingUnityAds = false;
    public bool usingVungle = false;
    public bool usingRevMob = false;

    public string chartboostAppID = "Chartboost App ID";
    public string chartboostAppSignature = "Chartboost App Signature";
    public string leadboltAPIKey = "Leadbolt API Key";
    /// <summary>
    /// For Admob and Vungle, these ID strings are the keys passed to cache, isAvailable, show and
    /// hide, so ad kinds are told apart by ID. The other networks use fixed names such as
    /// "interstitial" or "video".
    /// </summary>
    public string admbBanner = "Admob Banner ID";
    public string admobInterstitial = "Admob Interstitial AD ID";
    public string admobRewardedVideoId = "Admob Rewarded Ad ID";
    public string unityAdsID = "Unity Ads Game ID";
    public string vungleAppId = "Vungle App Id";
    public string vungleInterstitialPlacementId = "Vungle Placement ID for Interstitial Ad";
    public string vungleRewardedPlacementId = "Vungle Placement ID for Rewarded Video";
    public string revmobID = "Revmob App ID";


    /// <summary>
    /// Receives "onRewardedVideoCompleted" through SendMessage, so it must be assigned before any
    /// rewarded ad can finish with a completed view.
    /// </summary>
    public GameObject rewardedVideoReceiver;



    /// <summary>
    /// One flag serves all networks. The last showAd call sets it, so a second show before the
    /// first ad finishes replaces the pending reward state.
    /// </summary>
    private bool wasRewardedVideo = false;

    public int admobSize = 0;
    public int admobPosition = 0;
    /// <summary>
    /// True only when the Admob banner was reported available at the last _showAdmobBanner call; it
    /// gates the hide call.
    /// </summary>
    private bool displayingBanner = false;
    /// <summary>
    /// Each wrapper is named for its network, and all of them share the one finish handler hooked
    /// up in initializeEventHandlers.
    /// </summary>
    private AdNetwork chartboost = new("Chartboost");
    private AdNetwork leadbolt = new("Leadbolt");
    private AdNetwork admob = new("Admob");
    private AdNetwork unityAds = new("Unity Ads");
    private AdNetwork vungle = new("Vungle");
    private AdNetwork revmob = new("RevMob");



void Awake()
    {

#region Singleton
    Instance = this;
#endregion

    }

    // Use this for initialization

    void Start()
    {
        // Subscribes before any network is started or cached, so the handler is already attached
        // when the first ads are shown.
        initializeEventHandlers();
        if (usingChartBoost)
        {
            chartboost.start(chartboostAppID, chartboostAppSignature);
            _cacheChartboostAds();
        }
        if (usingAdmob)
        {
            // The banner is cached here with auto-recache on, but it appears only when
            // _showAdmobBanner is called.
            createAdmobBanner();
            _cacheAdmobInterstitial(autoCacheAds);
            _cacheAdmobRewardedVideo(autoCacheAds);
        }
        if (usingLeadbolt)
        {
            leadbolt.start(leadboltAPIKey);
            cacheLeadboltAds(autoCacheAds);
        }
        if (usingUnityAds)
        {
            unityAds.start(unityAdsID);
            unityAds.cache("video", true);
        }
        if (usingVungle)
        {
            vungle.start(vungleAppId);
            vungle.cache(vungleInterstitialPlacementId, true);
            vungle.cache(vungleRewardedPlacementId, true);
        }
        if (usingRevMob)
        {
            revmob.start(revmobID);
            // RevMob caches all four ad kinds, including the banner that _showRevmobBanner shows
            // outside showAd.
            foreach (string ad in new[] { "interstitial", "video", "rewardedVideo", "banner" })
                revmob.cache(ad, true);
        }
    }


    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    //CHARTBOOST METHODS


    public void _showChartboostInterstitial()
    {
        showAd(chartboost, "interstitial", false);
    }


    void _cacheChartboostAds()
    {
        // Caches four Chartboost placements, though only "interstitial", "rewardedVideo" and
        // "moreApps" have availability checks here.
        foreach (string ad in new[] { "interstitial", "rewardedVideo", "moreApps", "video" })
            chartboost.cache(ad, autoCacheAds);


    }

    //Compruebo Publicidad


    public bool _isChartboostInterstitialAvailable()
    {

        return chartboost.isAvailable("interstitial");
    }

    public bool _isChartboostRewardedVideoAdAvailable()
    {

        return chartboost.isAvailable("rewardedVideo");
    }


    public bool _isChartboostMoreAppsAvailable()
    {

        return chartboost.isAvailable("moreApps");
    }


    //Devuelvo Publicidad


    public void _showChartboostRewardedVideo()
    {
        showAd(chartboost, "rewardedVideo", true);

    }

    public void _showChartboostMoreApps()
    {
        showAd(chartboost, "moreApps", false);
    }

    public void _showChartboostVideo()
    {
        showAd(chartboost, "video", false);

    }

    //LEADBOLT METHODS
    void cacheLeadboltAds(bool autoCache)
    {
        leadbolt.cache("interstitial", autoCache);
        leadbolt.cache("video", autoCache);

    }

    public bool _isLeadboltInterstitialAvailable()
    {

        return leadbolt.isAvailable("interstitial");
    }


    public bool _isLeadboltVideoAvailable()
    {
        
        return leadbolt.isAvailable("video");
    }

    public void _showLeadboltInterstitial()
    {
        showAd(leadbolt, "interstitial", false);
    }

    public void _showLeadboltVideoAd()
    {
        showAd(leadbolt, "video", false);
    }


    public void _showLeadboltRewardedVideo()
    {
        // Leadbolt has one "video" key, and the plain and rewarded shows differ only in the flag
        // passed to showAd. Whether a reward is granted therefore depends on which method was
        // called.
        showAd(leadbolt, "video", true);
    }


    private void onMediaFinished(bool viewCompleted)
    {
        // Example: after _showAdmobRewardedVideo sets the flag true, a finish with viewCompleted
        // true sends the message and clears the flag. A finish with false only clears it, so a
        // skipped video grants nothing, and non-rewarded ads never send.
        if (wasRewardedVideo && viewCompleted)
            rewardedVideoReceiver.SendMessage("onRewardedVideoCompleted");
        // Cleared on every finish, so a later non-rewarded ad cannot inherit a stale reward state.
        wasRewardedVideo = false;
    }

    void showAd(AdNetwork network, string ad, bool rewarded)
    {
        // Set before show, so the flag is already in place if the network raises adFinished during
        // the show call itself.
        wasRewardedVideo = rewarded;
        network.show(ad);
    }

    //ADMOB METHODS
    public void createAdmobBanner()
    {
        admob.cache(admbBanner, true);
    }

    public void _showAdmobBanner()
    {
        // show is called even when the banner is not available; the flag only records whether
        // there is a banner to hide later.
        displayingBanner = admob.isAvailable(admbBanner);
        admob.show(admbBanner);
    }

    public void _hideAdmobBanner()
    {
        // Skips hide when no banner was recorded, and always resets the flag.
        if (displayingBanner)
            admob.hide(admbBanner);
        displayingBanner = false;
    }

    private void _cacheAdmobInterstitial(bool autorecache)
    {
        admob.cache(admobInterstitial, autorecache);
    }

    private void _cacheAdmobRewardedVideo(bool autorecache)
    {
        admob.cache(admobRewardedVideoId, autorecache);
    }

    public void _showAdmobInterstitial()
    {
        showAd(admob, admobInterstitial, false);
    }

    public bool _isAdmobInterstitialAvailable()
    {

        return admob.isAvailable(admobInterstitial);
    }

    public bool _isAdmobRewardedVideoAvailable()
    {

        return admob.isAvailable(admobRewardedVideoId);
    }

    public void _showAdmobRewardedVideo()
    {
        showAd(admob, admobRewardedVideoId, true);
    }

    //UNITY ADS METHODS
    public bool _isUnityAdsAvailable()
    {


        return unityAds.isAvailable("video");
    }

    public void _showUnityAdsVideoAd()
    {
        showAd(unityAds, "video", false);
    }
    public void _showUnityAdsRewardedVideo()
    {
        // Uses the same "video" key as the plain Unity Ads show; only the reward flag differs.
        showAd(unityAds, "video", true);

    }
    //Vungle Ads

    public bool _isVungleAdAvailable()
    {
        return vungle.isAvailable(vungleInterstitialPlacementId);
    }
    public void _showVungleVideoAd()
    {
        showAd(vungle, vungleInterstitialPlacementId, false);
    }

    public void _showVungleRewardedVideo()
    {
        showAd(vungle, vungleRewardedPlacementId, true);

    }

    void initializeEventHandlers()
    {
        // Every wrapper is subscribed, whether or not its network is in use.
        foreach (AdNetwork network in new[] { chartboost, leadbolt, admob, unityAds, vungle, revmob })
            network.adFinished += onMediaFinished;
    }


    //////REVMOB STUFF

    public bool _isRevmobInterstitialAvailable()
    {
       
        return revmob.isAvailable("interstitial");
    }

    public void _showRevmobInterstitial()
    {
        showAd(revmob, "interstitial", false);
    }

    public bool _isRevmobVideoAdAvailable()
    {
        return revmob.isAvailable("video");
    }

    public void _showRevmobVideoAd()
    {
        showAd(revmob, "video", false);

    }

    public bool _isRevmobRewardedVideoAvailable()
    {
        
        return revmob.isAvailable("rewardedVideo");
    }

    public void _showRevmobRewardedVideo()
    {
        showAd(revmob, "rewardedVideo", true);
    }

    public void _showRevmobBanner()
    {
        // Bypasses showAd, so banner shows never touch the reward flag.
        revmob.show("banner");
    }

    public void _hideRevmobBanner()
    {
        revmob.hide("banner");
    }

    public void _showInterstitialAd()
    {
        // Tries Chartboost, then Admob, Leadbolt and RevMob; Unity Ads and Vungle are never tried.
        // With only Leadbolt and RevMob available, Leadbolt is shown; with none available, nothing
        // happens.
        if (_isChartboostInterstitialAvailable())
            _showChartboostInterstitial();
        else if (_isAdmobInterstitialAvailable())
            _showAdmobInterstitial();
        else if (_isLeadboltInterstitialAvailable())
            _showLeadboltInterstitial();
        else if (_isRevmobInterstitialAvailable())
            _showRevmobInterstitial();
    }

    public void _showRewardedVideoAd()
    {
        // Tries six networks in order and shows the first one available, always through its
        // rewarded method, so a completed view sends the reward message. Leadbolt and Unity Ads
        // are checked on their shared "video" key.
        if (_isChartboostRewardedVideoAdAvailable())
            _showChartboostRewardedVideo();
        else if (_isAdmobRewardedVideoAvailable())
            _showAdmobRewardedVideo();
        else if (_isLeadboltVideoAvailable())
            _showLeadboltRewardedVideo();
        else if (_isUnityAdsAvailable())
            _showUnityAdsRewardedVideo();
        else if (_isVungleAdAvailable())
            _showVungleRewardedVideo();
        else if (_isRevmobRewardedVideoAvailable())
            _showRevmobRewardedVideo();
    }

    public void _showNonRewardedVideoAd()
    {
        // Chartboost and Admob are not tried here. The first of Leadbolt, Unity Ads, Vungle and
        // RevMob with a video available plays it without reward.
        if (_isLeadboltVideoAvailable())
            _showLeadboltVideoAd();
        else if (_isUnityAdsAvailable())
            _showUnityAdsVideoAd();
        else if (_isVungleAdAvailable())
            _showVungleVideoAd();
        else if (_isRevmobVideoAdAvailable())
            _showRevmobVideoAd();
    }


    
    
}
