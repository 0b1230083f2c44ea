// Plays the Unity engine's part for one scene.
using System;
using UnityEngine;

public class Player : MonoBehaviour
{
    /// <summary>
    /// Static, so it counts rewards from every Player across every load in the process.
    /// </summary>
    public static int rewards;

    public void onRewardedVideoCompleted()
    {
        rewards++;
        Console.WriteLine("Player rewarded");
    }
}

public class Scene
{
    /// <summary>
    /// Wires an EasyAds and its Player receiver onto fresh GameObjects, then sends the lifecycle
    /// messages in Unity's order.
    /// </summary>
    public static EasyAds load(Action<EasyAds> inspector)
    {
        GameObject gameObject = new GameObject();
        EasyAds ads = gameObject.AddComponent<EasyAds>();
        ads.rewardedVideoReceiver = new GameObject();
        ads.rewardedVideoReceiver.AddComponent<Player>();
        // Runs before Awake so that the fields it sets are already in place when EasyAds starts.
        inspector(ads);
        gameObject.SendMessage("Awake");
        gameObject.SendMessage("OnEnable");
        gameObject.SendMessage("Start");
        return ads;
    }

    public static void Main()
    {
        load(ads => { ads.usingChartBoost = true; ads.usingUnityAds = true; });
        EasyAds.Instance._showInterstitialAd();
        EasyAds.Instance._showRewardedVideoAd();
        EasyAds.Instance._showNonRewardedVideoAd();
    }
}
