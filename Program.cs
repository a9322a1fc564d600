// The start: builds the scene with the inspector's values from the arguments and plays it.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a scene from command-line arguments and plays a short scripted session through it. Build
/// takes args[0] as the analytics property ID and args[1] as the ads app key, and compares args[2]
/// with "top" for the banner place, so fewer than three arguments throw. Build only adds
/// components, and their Awake and Start run at the next Player.Run. Screen1 starts active, while
/// the other two screens, the start button and its image start hidden. The button's click calls
/// SwitchFromStartToMain. Main plays, clicks start, switches screens and exits, logging the three
/// flags from Screens, such as "False True False".
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        GameManager game = Build(args);
        Player.Run(1);
        Debug.Log("Start button shown: " + game.StartButton.gameObject.activeSelf);
        game.StartButton.onClick.Invoke();
        Debug.Log("Start, main, loading shown: " + Screens(game));
        game.SwitchFromMainToLoading();
        Debug.Log(Screens(game));
        game.SwitchFromLoadingToMain();
        Debug.Log(Screens(game));
        Player.Run(60);
        Debug.Log("Interstitials by " + Player.time + " s: " + AdinCube.Interstitial.shown);
        Object.FindObjectOfType<AdsInitialize>().HideBanner();
        game.ExitGame();
        Player.Run(60);
        Debug.Log("Quit at " + Player.time + " s");
    }

    public static GameManager Build(string[] args)
    {
        new GameObject().AddComponent<Analytics>().propertyID = args[0];
        Player.SetField(new GameObject().AddComponent<AddsShower>(), "_topBanner", args[2] == "top");
        Player.SetField(new GameObject().AddComponent<AdsInitialize>(), "_appKey", args[1]);
        GameManager game = new GameObject().AddComponent<GameManager>();
        game.Screen1 = new GameObject();
        game.Screen2 = new GameObject(false);
        game.Screen3 = new GameObject(false);
        game.StartButton = new GameObject(false).AddComponent<Button>();
        game.StartButton.onClick.AddListener(game.SwitchFromStartToMain);
        SwitchAnimations animations = new GameObject().AddComponent<SwitchAnimations>();
        animations.StartButton = game.StartButton;
        animations.StartButtonImage = new GameObject(false).AddComponent<Image>();
        return game;
    }

    public static string Screens(GameManager game) => game.Screen1.activeSelf + " " + game.Screen2.activeSelf + " " + game.Screen3.activeSelf;
}
