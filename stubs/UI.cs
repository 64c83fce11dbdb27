// Stand-ins for Unity's UI components (UnityEngine.UI), its events (UnityEngine.Events) and scene
// loading (UnityEngine.SceneManagement). Nothing is drawn; the host prints what they hold.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
                call();
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent : UnityEvent
        {
        }
    }

    /// <summary>
    /// Keeps value between 0 and maxValue, as Unity's slider does.
    /// </summary>
    public class Slider : Behaviour
    {
        float current;
        float max = 1f;

        public float maxValue
        {
            get { return max; }
            set
            {
                max = value;
                this.value = current;
            }
        }

        public float value
        {
            get { return current; }
            set { current = value < 0f ? 0f : value > max ? max : value; }
        }
    }

    /// <summary>
    /// Text set here is cut to characterLimit when one is set, as typed text is in Unity.
    /// </summary>
    public class InputField : Behaviour
    {
        string current = "";
        public int characterLimit;

        public string text
        {
            get { return current; }
            set { current = characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value; }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}
