/*
 * Finds the scene's AdsInitialize, shows a banner at the top or bottom according to the serialized
 * flag, then shows an interstitial ad on a repeating, slightly randomized timer. Each ShowAds run
 * starts the next one, so interstitials keep coming for as long as this object runs coroutines.
 */
using UnityEngine;

public class AddsShower : MonoBehaviour
{
    [SerializeField]
    private bool _topBanner;
    private AdsInitialize _ads;
    [SerializeField]
    private float _adsDelay = 30;
    [SerializeField]
    private float _adsRandomError = 2;

    private void Start()
    {
        // An AdsInitialize must exist in the scene, because both the banner request and every
        // timed ad use _ads.
        _ads = FindObjectOfType<AdsInitialize>();
        RequestBanner();
        StartCoroutine(ShowAds());
    }

    private System.Collections.IEnumerator ShowAds()
    {
        // With the defaults of 30 and 2, each wait falls between 28 and 32 seconds.
        yield return new WaitForSeconds(_adsDelay + Random.Range(-_adsRandomError, _adsRandomError));
        _ads.Show();
        StartCoroutine(ShowAds());
    }

    private void RequestBanner()
    {
        if (_topBanner)
        {
            ShowBanner(AdinCube.Banner.Position.Top);
        }
        else
        {
            ShowBanner(AdinCube.Banner.Position.Bottom);
        }
    }

    private void ShowBanner(AdinCube.Banner.Position bannerPosition)
    {
        Debug.Log("AdsShower - Start Banner");
        _ads.ShowBanner(bannerPosition);
    }
}
