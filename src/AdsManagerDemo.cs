/*
 * Forwards UI button strings to the AdsManager singleton: banners are shown or hidden by the name
 * "defaultBanner", interstitials go through ShowAd with an AdTypeToShow value, and rewarded videos
 * get HandleCashSuccess as their callback. That callback instantiates the manager's ErrorAlert
 * prefab and writes a reward message into it. Update quits the application while Escape is
 * pressed.
 */
using UnityEngine;
using UnityEngine.UI;
public class AdsManagerDemo : MonoBehaviour
{
    public GameObject ErrorPrefeb;
    void Start()
    {
             
    }

    /// <summary>
    /// A string that matches no case, including null, falls through the switch and does nothing.
    /// </summary>
    public void OnClick(string AD)
    {
        switch (AD)
        {
            case "ADMOBBANNER":
                // Uses the same name, "defaultBanner", that the hide case passes to
                // HideAdmobBanner.
                AdsManager.Instance.ShowRelativeBannerAd(AdsManager.Banner, AdsManager.BOTTOM_CENTER, 30, "defaultBanner");
                break;
            case "ADMOBBANNERHIDE":
                AdsManager.Instance.HideAdmobBanner("defaultBanner");
                break;
            case "ADMOBINTERSTITIAL":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.ADMOB_INST);
                break;
            case "UNITYINTERSTITIAL":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.UNITY_VIDEO);
                break;
            case "UNITYREWARDED":
                AdsManager.Instance.ShowUnityRewarded(HandleCashSuccess);
                break;
            case "APPLOVININTERSTITIAL":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.APP_LOVIN_INST);
                break;
            case "APPLOVINREWARDED":
                AdsManager.Instance.ShowAppLovinRewarded(HandleCashSuccess);
                break;
            case "VUNGLEINTERSTITIAL":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.VUNGLE_INST);
                break;
            case "VUNGLEREWARDED":
                AdsManager.Instance.ShowVungleRewarded(HandleCashSuccess);
                break;
            case "STARTAPP":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.START_APP_INST);
                break;
            case "HEYZAPINTERSTITIAL":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.HEYZAP_INST);
                break;
            case "ADCOLONY":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.ADCOLONY_INST);
                break;
            case "FIREBASE":
                AdsManager.Instance.LogEvent("AD TEST");
                break;
            case "RANDOM":
                AdsManager.Instance.ShowAd(AdsManager.AdTypeToShow.RANDOM);
                break;
        }
    }
    private void HandleCashSuccess()
    {

        GameObject alert = Instantiate(AdsManager.Instance.ErrorAlert);
        // Looks up the Text on the first child's first child; if the prefab has no Text there,
        // GetComponent returns null and setting text throws.
        alert.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Congratulations!\nYou earned Cash";

    }
    // Update is called once per frame
    void Update()
    {
        // GetKey is true on every frame the key is held, so Quit can be called more than once.
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
