/*
 * Shows banner and interstitial ads by calling methods on the current Android activity through
 * Unity's Java bridge. Awake registers the instance and shows a banner at once, and Start reads an
 * invincibility flag from the activity. Each Update advances two static timers, and when either
 * reaches 240 seconds it shows its banner or interstitial again. Each show call resets its own
 * timer to 0.
 */
using TorveZo;
using UnityEngine;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour
{
    public static bool BannerEnabled = true;
    /// <summary>
    /// CurrentInstance stores the currently active ad manager instance
    /// </summary>
    public static AdsManager CurrentInstance;

    public RectTransform BannerPanel;
    public RectTransform MainPanel;
    public bool ActiveOnAwake;
    private ScreenOrientation currentOrientation;
    /// <summary>
    /// Set once in Start from the activity's isInvincible call and read through IsInvincible.
    /// </summary>
    public static bool isInvincible;

    public void ToggleBanner(bool showBanner)
    {
    }

    public static bool IsInvincible()
    {
        return isInvincible;
    }
    public void ShowFullscreenAdLocal()
    {
    }

    public static bool IsFullscreenReady() { return false; }
    public static bool IsRewardReady() { return false; }

    public static void ShowRewardAd(System.Action<AdsResult> callback)
    {
    }

    public static void ShowFullscreenAd(System.Action<AdsResult> callback)
    {
    }
    public static void ShowFullscreenAd()
    {
    }

    /// <summary>
    /// Static, so shared by every instance. Both interstitial show methods reset it, so calling
    /// ShowFullscreenAd2 by hand also postpones the timed interstitial.
    /// </summary>
    static float interstitialTimer = 0;
    public static void ShowBanner()
    {
        var currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("showBanner");
        bannerTimer = 0;
    }
    public static void ShowFullscreenAd1()
    {
        var currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("showInterstitialAd");
        interstitialTimer = 0;
    }
    public static void ShowFullscreenAd2()
    {
        var currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("showInterstitialAd1");
        interstitialTimer = 0;
    }
    float dpxRatio = 1f;
    public void TimeAd()
    {
        interstitialTimer += Time.deltaTime;
        // Time.deltaTime is in seconds, so at 60 frames per second this trips after about 14400
        // frames, or four minutes. ShowFullscreenAd1 then sets the timer back to 0.
        if (interstitialTimer >= 240)
        {
            ShowFullscreenAd1();
        }
    }
    public void TimeAd1()
    {
        bannerTimer += Time.deltaTime;
        if (bannerTimer >= 240)
        {
            ShowBanner();
        }
    }

    static System.Action<AdsResult> fullscreenAdLocalCallback;

    static void LogFullscreenAdLocalResult(AdsResult result)
    {
        UITemplate.Debug.LogFormat("ShowFullscreenAdLocal Callback result: {0}", result);
    }

    public static void DropFullscreenCountdown()
    {
    }

    public static void UpdateBanner()
    {
    }

    static void ReloadBanner()
    {
    }
    static float bannerTimer = 0;
    void Awake()
    {
        CurrentInstance = this;
        // ShowBanner also zeroes bannerTimer, so the first timed banner comes 240 seconds after
        // Awake.
        ShowBanner();
    }
    void Start()
    {

        var currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        isInvincible = currentActivity.Call<bool>("isInvincible");
    }
    void FixedUpdate()
    {
    }
    void Update()
    {
        // Time.deltaTime is scaled, so while Time.timeScale is 0 neither timer advances.
        TimeAd();
        TimeAd1();
    }

    void ChangeOrientation(ScreenOrientation orientation)
    {
    }

    void UpdateBannerSize()
    {
    }

    void SetBannerSize(float size)
    {

    }

    public static void PauseByAds(bool pause)
    {
    }
}
