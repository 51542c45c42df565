/*
 * Checks AdsManager's Android calls by invoking its non-public lifecycle methods through
 * reflection and reading the method names recorded in AndroidJavaObject.Calls. The constructor
 * clears Calls and Answers before each test because both are static and would otherwise carry over
 * between tests.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class AdsManagerTests
{
    public AdsManagerTests()
    {
        AndroidJavaObject.Calls.Clear();
        AndroidJavaObject.Answers.Clear();
    }

    static void Run(AdsManager manager, string method)
    {
        typeof(AdsManager).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
    }

    [Fact]
    public void AwakeShowsBannerAndSetsCurrentInstance()
    {
        var manager = new AdsManager();
        Run(manager, "Awake");
        Assert.Equal(new[] { "showBanner" }, AndroidJavaObject.Calls);
        Assert.Same(manager, AdsManager.CurrentInstance);
    }

    [Fact]
    public void StartAsksActivityIfInvincible()
    {
        // Seeding the answer makes the recorded isInvincible call return true, which IsInvincible
        // is then expected to report.
        AndroidJavaObject.Answers["isInvincible"] = true;
        Run(new AdsManager(), "Start");
        Assert.Equal(new[] { "isInvincible" }, AndroidJavaObject.Calls);
        Assert.True(AdsManager.IsInvincible());
    }

    [Fact]
    public void FullscreenAdsAskForInterstitials()
    {
        AdsManager.ShowFullscreenAd1();
        AdsManager.ShowFullscreenAd2();
        Assert.Equal(new[] { "showInterstitialAd", "showInterstitialAd1" }, AndroidJavaObject.Calls);
    }

    [Fact]
    public void UpdateShowsInterstitialAndBannerEvery240Seconds()
    {
        var manager = new AdsManager();
        AdsManager.ShowFullscreenAd1();
        AdsManager.ShowBanner();
        // Two Updates of 120 s add up to 240 s, so the first must call nothing and the second
        // shows the interstitial and the banner. Repeating the round checks that the count starts
        // over after each showing.
        Time.deltaTime = 120;
        for (var round = 0; round < 2; round++)
        {
            AndroidJavaObject.Calls.Clear();
            Run(manager, "Update");
            Assert.Empty(AndroidJavaObject.Calls);
            Run(manager, "Update");
            Assert.Equal(new[] { "showInterstitialAd", "showBanner" }, AndroidJavaObject.Calls);
        }
    }
}
