// Plain stand-in for the ad networks and analytics: prints what it is asked for.
using UnityEngine;

public class AdsManager
{
    public static AdsManager Instance = new();
    public GameObject ErrorAlert;
    public const string Banner = "Banner", BOTTOM_CENTER = "BOTTOM_CENTER";

    public enum AdTypeToShow
    {
        ADMOB_INST, UNITY_VIDEO, APP_LOVIN_INST, VUNGLE_INST, START_APP_INST, HEYZAP_INST, ADCOLONY_INST, RANDOM
    }

    public void ShowRelativeBannerAd(string size, string position, int margin, string name) => Console.WriteLine("Banner shown: " + name);
    public void HideAdmobBanner(string name) => Console.WriteLine("Banner hidden: " + name);
    public void ShowAd(AdTypeToShow type) => Console.WriteLine("Ad shown: " + type);
    public void ShowUnityRewarded(Action onWatched) => ShowRewarded("Unity", onWatched);
    public void ShowAppLovinRewarded(Action onWatched) => ShowRewarded("AppLovin", onWatched);
    public void ShowVungleRewarded(Action onWatched) => ShowRewarded("Vungle", onWatched);
    public void LogEvent(string name) => Console.WriteLine("Event logged: " + name);

    private void ShowRewarded(string network, Action onWatched)
    {
        Console.WriteLine("Rewarded ad watched: " + network);
        onWatched();
    }
}
