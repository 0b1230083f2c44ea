using System;
using UnityEngine;




[System.Serializable]
public class EasyAds : MonoBehaviour
{
      /// <summary>
      /// Assigned in Awake. Read it from Start or later, not from another object's Awake.
      /// </summary>
      public static EasyAds Instance;

      public bool autoCacheAds = true;

    
    //CHANGE THIS OPTIONS
    public bool usingChartBoost = false;
    public bool usingAdmob = false;
    public bool usingLeadbolt = false;
    public bool usingUnityAds = false;
    public bool usingVungle = false;
    public bool usingRevMob = false;

    public string chartboostAppID = "Chartboost App ID";
    public string chartboostAppSignature = "Chartboost App Signature";
    public string leadboltAPIKey = "Leadbolt API Key";
    public string admbBanner = "Admob Banner ID";
    public string admobInterstitial = "Admob Interstitial AD ID";
    public string admobRewardedVideoId = "Admob Rewarded Ad ID";
    public string unityAdsID = "Unity Ads Game ID";
    public string vungleAppId = "Vungle App Id";
    public string vungleInterstitialPlacementId = "Vungle Placement ID for Interstitial Ad";
    public string vungleRewardedPlacementId = "Vungle Placement ID for Rewarded Video";
    public string revmobID = "Revmob App ID";


    public GameObject rewardedVideoReceiver;



    private bool wasRewardedVideo = false;

    public int admobSize = 0;
    public int admobPosition = 0;
    private bool displayingBanner = false;



void Awake()
    {

#region Singleton
    // Each Awake overwrites Instance, so with two EasyAds in a scene the one that wakes last wins.
    // Instance stays null until an Awake has run, and Unity does not fix Awake order across
    // objects, so another script's Awake may still see null.
    Instance = this;
#endregion

    }

    // Use this for initialization

    void Start()
    {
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
    }


    void _cacheChartboostAds()
    {


    }

    //Compruebo Publicidad


    public bool _isChartboostInterstitialAvailable()
    {

        // Every availability check in this class returns false, so a caller that checks before
        // showing always takes its no-ad path.
        return false;
    }

    public bool _isChartboostRewardedVideoAdAvailable()
    {

        return false;
    }


    public bool _isChartboostMoreAppsAvailable()
    {

        return false;
    }


    //Devuelvo Publicidad


    public void _showChartboostRewardedVideo()
    {

    }

    public void _showChartboostMoreApps()
    {
    }

    public void _showChartboostVideo()
    {

    }

    //LEADBOLT METHODS
    void cacheLeadboltAds(bool autoCache)
    {

    }

    public bool _isLeadboltInterstitialAvailable()
    {

        return false;
    }


    public bool _isLeadboltVideoAvailable()
    {
        
        return false;
    }

    public void _showLeadboltInterstitial()
    {
    }

    public void _showLeadboltVideoAd()
    {
    }


    public void _showLeadboltRewardedVideo()
    {
    }


    private void onMediaFinished(bool viewCompleted)
    {
    }

    //ADMOB METHODS
    public void createAdmobBanner()
    {
    }

    public void _showAdmobBanner()
    {
    }

    public void _hideAdmobBanner()
    {
    }

    private void _cacheAdmobInterstitial(bool autorecache)
    {
    }

    private void _cacheAdmobRewardedVideo(bool autorecache)
    {
    }

    public void _showAdmobInterstitial()
    {
    }

    public bool _isAdmobInterstitialAvailable()
    {

        return false;
    }

    public bool _isAdmobRewardedVideoAvailable()
    {

        return false;
    }

    public void _showAdmobRewardedVideo()
    {
    }

    //UNITY ADS METHODS
    public bool _isUnityAdsAvailable()
    {


        return false;
    }

    public void _showUnityAdsVideoAd()
    {
    }
    public void _showUnityAdsRewardedVideo()
    {

    }
    //Vungle Ads

    public bool _isVungleAdAvailable()
    {
        return false;
    }
    public void _showVungleVideoAd()
    {
    }

    public void _showVungleRewardedVideo()
    {

    }

    void initializeEventHandlers()
    {
    }


    //////REVMOB STUFF

    public bool _isRevmobInterstitialAvailable()
    {
       
        return false;
    }

    public void _showRevmobInterstitial()
    {
    }

    public bool _isRevmobVideoAdAvailable()
    {
        return false;
    }

    public void _showRevmobVideoAd()
    {

    }

    public bool _isRevmobRewardedVideoAvailable()
    {
        
        return false;
    }

    public void _showRevmobRewardedVideo()
    {
    }

    public void _showRevmobBanner()
    {
    }

    public void _hideRevmobBanner()
    {
    }

    public void _showInterstitialAd()
    {
    }

    /// <summary>
    /// Returns at once without showing anything or notifying rewardedVideoReceiver, so no reward is
    /// granted through this call.
    /// </summary>
    public void _showRewardedVideoAd()
    {
    }

    public void _showNonRewardedVideoAd()
    {
    }


    
    
}
