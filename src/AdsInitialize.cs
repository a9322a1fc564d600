/*
 * Wraps the AdinCube SDK. Awake sets the Android app key and initializes interstitials. Show plays
 * an interstitial, and ShowBanner and HideBanner load, show or hide a 320x50 banner. Each public
 * call also logs a named event through Analytics.instance.
 */
using static AdinCube;
using UnityEngine;

public class AdsInitialize : MonoBehaviour
{
    [SerializeField]
    private string _appKey;

    private void Awake() {
        
        AdinCube.SetAndroidAppKey(_appKey);
        
        Interstitial.Init();

    }

    private void RequestBanner(AdinCube.Banner.Position bannerPosition)
    {
        Banner.Load(Banner.Size.Size320x50, bannerPosition);
    }

    public void Show() {
       
        Interstitial.Show(); 
     
        Analytics.instance.LogEvent("ShowAds");
       
    }

    public void ShowBanner(AdinCube.Banner.Position bannerPosition)
    {
        // Loads the banner at the same size and position just before showing it.
        RequestBanner(bannerPosition);
        Banner.Show(Banner.Size.Size320x50, bannerPosition);
        Analytics.instance.LogEvent("ShowBanner");
        Debug.Log("Show Banner");
    }

    public void HideBanner() {
        Banner.Hide();
        Analytics.instance.LogEvent("HideBanner");
    }
}
