// A plain stand-in for the AdinCube ad SDK: no network; it keeps and prints what it shows.
using System;

public static class AdinCube
{
    public static string appKey;

    public static void SetAndroidAppKey(string key) => appKey = key;

    public static class Interstitial
    {
        // Interstitials shown since Init.
        public static int shown;

        public static void Init() => shown = 0;

        public static void Show() => Console.WriteLine("AdinCube - interstitial " + ++shown);
    }

    public static class Banner
    {
        public enum Size { Size320x50 }
        public enum Position { Top, Bottom }

        // The banner on screen, else null.
        public static string shown;

        public static void Load(Size size, Position position) { }

        public static void Show(Size size, Position position) => Console.WriteLine("AdinCube - banner " + (shown = appKey == null ? null : size + " at " + position));

        public static void Hide()
        {
            shown = null;
            Console.WriteLine("AdinCube - banner hidden");
        }
    }
}
