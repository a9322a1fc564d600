// The Unity engine stand-in's UI and events.
namespace UnityEngine.UI
{
    public class Button : Component
    {
        public Events.UnityEvent onClick = new();
    }

    public class Image : Component { }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// Only listeners added by AddListener are called; Unity's UnityEvent also calls listeners set
    /// in the inspector.
    /// </summary>
    public class UnityEvent
    {
        System.Action calls;

        public void AddListener(System.Action call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}
