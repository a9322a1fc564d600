// A small replacement for Prime31's FlurryAnalytics: it records the session's events in memory.
using System.Collections.Generic;

namespace Prime31;

public static class FlurryAnalytics
{
    public static string session;
    public static List<string> events = new();

    public static void startSession(string apiKey, bool crashReporting)
    {
        session = apiKey;
        events.Clear();
    }

    public static void logEvent(string eventName) => logEvent(eventName, new Dictionary<string, string>());

    public static void logEvent(string eventName, Dictionary<string, string> parameters)
    {
        events.Add(eventName + string.Concat(parameters));
        System.Console.WriteLine("Flurry " + session + " - " + events[^1]);
    }
}
