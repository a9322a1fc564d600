// A plain stand-in for the Unity engine; Player plays the player's part.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    // A component is alive while it is in the scene.
    public static implicit operator bool(Object obj) => obj != null && (obj is not Component c || Player.scene.Contains(c));

    public static T FindObjectOfType<T>() => Player.scene.OfType<T>().FirstOrDefault();

    public static void DestroyImmediate(Object obj) => Player.scene.RemoveAll(c => c.gameObject == obj);

    // One scene: nothing to unload.
    public static void DontDestroyOnLoad(Object obj) { }
}

public class GameObject : Object
{
    public bool activeSelf { get; private set; }

    public GameObject(bool active = true) => activeSelf = active;

    public void SetActive(bool value) => activeSelf = value;

    // Awake, then Start, runs before the next frame, as when a scene loads.
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        Player.scene.Add(component);
        Player.starting.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Player.Resume(routine);
}

public class Animator : Component { }

public class SerializeField : System.Attribute { }

public record WaitForSeconds(float seconds);

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Random
{
    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}

public static class Application
{
    public static void Quit() => Player.quit = true;
}

public static class Player
{
    public static float time;
    public static bool quit;
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    internal static List<Component> scene = new();
    internal static List<Component> starting = new();
    static List<(float due, IEnumerator routine)> waiting = new();

    // Runs pending Awakes and Starts, then coroutines falling due within seconds, until Quit.
    public static void Run(float seconds)
    {
        float end = time + seconds;
        while (!quit)
        {
            List<Component> started = starting.FindAll(c => c);
            starting.Clear();
            started.ForEach(c => Call(c, "Awake"));
            started.FindAll(c => c).ForEach(c => Call(c, "Start"));
            var next = waiting.OrderBy(w => w.due).FirstOrDefault();
            if (next.routine == null || next.due > end)
            {
                time = end;
                break;
            }
            waiting.Remove(next);
            time = next.due;
            Resume(next.routine);
        }
    }

    // Sets a serialized field, as Unity does from the scene.
    public static void SetField(Object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);

    // A new run of the player.
    public static void Clear()
    {
        scene.Clear();
        starting.Clear();
        waiting.Clear();
        time = 0;
        quit = false;
    }

    internal static void Call(Component component, string method) => component.GetType().GetMethod(method, Any)?.Invoke(component, null);

    internal static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
        }
    }
}
