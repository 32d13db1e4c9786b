/*
 * Each test drives AdsManager by invoking its non-public Awake, Start and Update through
 * reflection, then compares the activity method names recorded in the shared static
 * AndroidJavaObject.Calls with the expected order. xUnit builds a fresh instance per test, so the
 * constructor runs before each test.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class AdsManagerTests
{
	AdsManager manager = new AdsManager();

	public AdsManagerTests()
	{
		Time.deltaTime = 240f;
		Send("Update");
		// The warm-up Update above may record calls, so both shared static collections are cleared
		// after it.
		AndroidJavaObject.Calls.Clear();
		AndroidJavaObject.Answers.Clear();
	}

	void Send(string message)
	{
		typeof(AdsManager).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
	}

	[Fact]
	public void AwakeShowsBannerAndStartAsksIsInvincible()
	{
		// Call<T> reads Answers, so the isInvincible query returns true.
		AndroidJavaObject.Answers["isInvincible"] = true;
		Send("Awake");
		Assert.Same(manager, AdsManager.CurrentInstance);
		Send("Start");
		Assert.True(AdsManager.IsInvincible());
		Assert.Equal(new string[] { "showBanner", "isInvincible" }, AndroidJavaObject.Calls);
	}

	[Fact]
	public void UpdateShowsInterstitialAndBannerEvery240Seconds()
	{
		// Two 120 s frames sum to 240 s: nothing is expected after the first, both calls after the
		// second, and no more after a third.
		Time.deltaTime = 120f;
		Send("Update");
		Assert.Empty(AndroidJavaObject.Calls);
		Send("Update");
		Assert.Equal(new string[] { "showInterstitialAd", "showBanner" }, AndroidJavaObject.Calls);
		Send("Update");
		Assert.Equal(2, AndroidJavaObject.Calls.Count);
	}

	[Fact]
	public void ShowFullscreenAd2RestartsOnlyTheInterstitialCount()
	{
		Time.deltaTime = 120f;
		Send("Update");
		AdsManager.ShowFullscreenAd2();
		Send("Update");
		Assert.Equal(new string[] { "showInterstitialAd1", "showBanner" }, AndroidJavaObject.Calls);
	}
}
