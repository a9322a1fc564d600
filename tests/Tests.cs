using System.Linq;
using Prime31;
using UnityEngine;
using Xunit;

// The stand-ins keep static state, so the tests share one class and run one at a time.
public class Tests
{
    /// <summary>
    /// Set anew by Play at the start of each test.
    /// </summary>
    GameManager game;

    /// <summary>
    /// AdinCube.appKey is reset here because Player.Clear leaves it as it was. Run(0) then runs the
    /// new components' Awake and Start without moving the clock.
    /// </summary>
    void Play(string banner = "top")
    {
        Player.Clear();
        AdinCube.appKey = null;
        game = Program.Build(new[] { "key", "app", banner });
        Player.Run(0);
    }

    [Fact]
    public void Analytics_KeepsOneInstanceAndLogsEachForm()
    {
        Play();
        Analytics first = Analytics.instance;
        Analytics second = new GameObject().AddComponent<Analytics>();
        Player.Run(0);
        // After its Awake and Start, the second Analytics is no longer in the scene, so it tests
        // false, while the first stays the instance.
        Assert.True(first && !second && first == Analytics.instance);
        Assert.Equal("key", FlurryAnalytics.session);
        first.LogEvent("A");
        first.LogEvent("B", "option");
        first.LogEvent("C", "option", "comment");
        // The option becomes the Flurry parameter key and the comment its value, or NOT_IDENTIFY
        // when no comment is given. The stub writes each pair as [key, value].
        Assert.Equal(new[] { "A", "B[option, NOT_IDENTIFY]", "C[option, comment]" }, FlurryAnalytics.events.TakeLast(3));
        Assert.Throws<System.ArgumentNullException>(() => first.LogEvent("D", null));
    }

    [Fact]
    public void AdsInitialize_ShowsAndHidesAds()
    {
        Play();
        AdsInitialize ads = Object.FindObjectOfType<AdsInitialize>();
        ads.Show();
        ads.ShowBanner(AdinCube.Banner.Position.Bottom);
        Assert.Equal("app 1 Size320x50 at Bottom", AdinCube.appKey + " " + AdinCube.Interstitial.shown + " " + AdinCube.Banner.shown);
        ads.HideBanner();
        Assert.Null(AdinCube.Banner.shown);
        Assert.Equal(new[] { "ShowAds", "ShowBanner", "HideBanner" }, FlurryAnalytics.events.TakeLast(3));
    }

    [Fact]
    public void AddsShower_PlacesBannerAndRepeatsInterstitials()
    {
        Play("bottom");
        Assert.Equal("Size320x50 at Bottom", AdinCube.Banner.shown);
        Play();
        Assert.Equal("Size320x50 at Top", AdinCube.Banner.shown);
        // Play leaves the clock at 0, so these counts place the first interstitial between 27.9
        // and 32.1 s and the second by 64.1 s.
        Player.Run(27.9f);
        Assert.Equal(0, AdinCube.Interstitial.shown);
        Player.Run(4.2f);
        Assert.Equal(1, AdinCube.Interstitial.shown);
        Player.Run(32);
        Assert.Equal(2, AdinCube.Interstitial.shown);
    }

    [Fact]
    public void GameManager_SwitchesScreensAndExits()
    {
        Play();
        Assert.Contains("AppStarted", FlurryAnalytics.events);
        game.StartButton.onClick.Invoke();
        Assert.Equal("False True False", Program.Screens(game));
        game.SwitchFromMainToLoading();
        Assert.Equal("False False True", Program.Screens(game));
        game.SwitchFromLoadingToMain();
        Assert.Equal("False True False", Program.Screens(game));
        game.ExitGame();
        Player.Run(60);
        // A minute after ExitGame, past the 32.1 s by which the banner test sees its first
        // interstitial, the count is still zero.
        Assert.Equal(0, AdinCube.Interstitial.shown);
    }

    [Fact]
    public void SwitchAnimations_RevealsStartButtonAfterOneSecond()
    {
        Play();
        // Build adds a single Image, SwitchAnimations' StartButtonImage, and it starts inactive
        // like the button.
        GameObject button = game.StartButton.gameObject, image = Object.FindObjectOfType<UnityEngine.UI.Image>().gameObject;
        // Together these checks put the reveal between 0.9 and 1.1 s after play starts.
        Player.Run(0.9f);
        Assert.False(button.activeSelf || image.activeSelf);
        Player.Run(0.2f);
        Assert.True(button.activeSelf && image.activeSelf);
    }
}
