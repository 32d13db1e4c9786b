/*
 * Drives banner and interstitial ads on Android by calling Java methods, by name, on the current
 * Unity player activity. Awake records the instance and shows a banner right away. Start reads the
 * invincibility flag from the activity once. Each frame, Update advances two static timers; when
 * either reaches 240 seconds, its ad is requested again and that timer is reset to zero.
 */
using System;
using System.Threading;
using UnityEngine;
using UITemplate;
public class AdsManager : MonoBehaviour
{
	/// <summary>
	/// Assigned in Awake, so it holds whichever instance awoke last.
	/// </summary>
	public static AdsManager CurrentInstance;
	public RectTransform BannerPanel;
	public RectTransform MainPanel;
	public bool ActiveOnAwake;
	ScreenOrientation currentOrientation;
	public static bool BannerEnabled = true;
	/// <summary>
	/// Stays false until Start copies the value from the Java activity.
	/// </summary>
	public static bool isInvincible;

	public void ToggleBanner(bool showBanner)
	{
    }

    public  static bool IsInvincible()
    {
        return isInvincible;
    }
    public void ShowFullscreenAdLocal()
    {
       
    }

    static void OnFullscreenAdLocalResult(AdsResult result)
    {
        UITemplate.Debug.LogFormat("ShowFullscreenAdLocal Callback result: {0}", new object[] { result });
    }
    public static bool IsFullscreenReady()
    {
      
		return false;
    }

    public static bool IsRewardReady()
    {
       
		return false;
    }

    public static void ShowRewardAd(Action<AdsResult> callback)
    {
      
    }

    public static void ShowFullscreenAd(Action<AdsResult> callback)
    {
       
    }
    public static void ShowFullscreenAd()
    {
       
    }
    public static void ShowBanner()
    {
        // Looks up the activity through the UnityPlayer class's static currentActivity field.
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        AndroidJavaObject jo = player.GetStatic<AndroidJavaObject>("currentActivity");
       jo.Call("showBanner");
        // Zeroing the timer restarts the 240-second banner countdown.
        bannerTimer = 0;
    }
    public static void ShowFullscreenAd1()
    {
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        AndroidJavaObject jo = player.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("showInterstitialAd");
        // Only this zeroing keeps TimeAd from requesting an interstitial again on the very next
        // frame.
        fullscreenAdTimer = 0;
    }
    public static void ShowFullscreenAd2()
    {
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        AndroidJavaObject jo = player.GetStatic<AndroidJavaObject>("currentActivity");
        // Invokes a different Java method from ShowFullscreenAd1 but shares the same timer.
        jo.Call("showInterstitialAd1");
        fullscreenAdTimer = 0;
    }

    public void TimeAd()
    {
        // Time.deltaTime is in seconds, so the limit is four minutes of scaled time; at 60 fps
        // that is about 14,400 frames.
        fullscreenAdTimer += Time.deltaTime;

        if (fullscreenAdTimer >= 240f)
        {
            ShowFullscreenAd1();
        }
    }
    public void TimeAd1()
    {

        bannerTimer += Time.deltaTime;

        if (bannerTimer >= 240f)
        {
            ShowBanner();
        }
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
    public static void PauseByAds(bool pause)
    {
       
    }
    float dpxRatio = 1f;
    /// <summary>
    /// Static, so every instance shares these countdowns.
    /// </summary>
    static float fullscreenAdTimer;
    static float bannerTimer;
    void Awake()
    {
        CurrentInstance = this;
        // Also zeroes bannerTimer, so the first timed banner comes 240 seconds after Awake.
        ShowBanner();
    }
    void Start()
    {
        AndroidJavaObject jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        // The Java method must return a boolean for Call<bool> to read it.
        isInvincible = jo.Call<bool>("isInvincible");
        
    }
    void FixedUpdate()
    {

	}

    void Update()
    {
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


}
