using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class Analytics : MonoBehaviour
{
    public static Analytics instance;
    public string propertyID = string.Empty;

    void Awake()
    {
        // Keeps one instance across scenes; a later copy removes its own object at once so that
        // instance stays unchanged.
        if (instance)
        {
            DestroyImmediate(gameObject);
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            instance = this;
        }
    }

    void Start()
    {

        // Starts the Flurry session with propertyID, which must be set before Start runs.
        FlurryAnalytics.startSession(propertyID, false);
    }

    /// <summary>
    /// LogEvent for an event without mapping info.
    /// </summary>
    public void LogEvent(string title)
    {
        Debug.Log("Flurry Analytics - Screen --> " + title);

        FlurryAnalytics.logEvent(title);
    }

    /// <summary>
    /// LogEvent for an event with an option whose value is not identified.
    /// </summary>
    public void LogEvent(string title, string option)
    {
        Dictionary<string, string> MainEvent = new Dictionary<string, string>();
        // Add throws if option is null; the value is always "NOT_IDENTIFY".
        MainEvent.Add(option, "NOT_IDENTIFY");


        Debug.Log("Flurry Analytics - Screen --> " + title);

        FlurryAnalytics.logEvent(title,MainEvent);
    }

    /// <summary>
    /// LogEvent for an event with mapped info.
    /// </summary>
    public void LogEvent(string title, string option, string comment)
    {
        Dictionary<string, string> MainEvent = new Dictionary<string, string>();
        // Add throws if option is null.
        MainEvent.Add(option, comment);

        Debug.Log("Flurry Analytics - Screen --> " + title + " " + option + ": " + comment);

        FlurryAnalytics.logEvent(title, MainEvent);
    }
}
