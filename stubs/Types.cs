// Stand-ins for Unity's value types, assets, components and device services (UnityEngine) that
// the scripts call. Assets are blank placeholders named by their path; sounds and opened
// addresses go to Engine.log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public Vector3(float x, float y) : this(x, y, 0f)
        {
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0f);
        }
    }

    public record struct Vector2(float x, float y);

    public record struct Color(float r, float g, float b, float a)
    {
        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f); }
        }

        public static Color grey
        {
            get { return new Color(0.5f, 0.5f, 0.5f); }
        }

        public static Color cyan
        {
            get { return new Color(0f, 1f, 1f); }
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }

        public static float Pow(float f, float p)
        {
            return (float)Math.Pow(f, p);
        }

        /// <summary>
        /// Halves go to the even number, as in Unity.
        /// </summary>
        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// min up to but not including max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>
        /// min to max, both included.
        /// </summary>
        public static float Range(float min, float max)
        {
            // NextDouble is below 1, so this stub never returns max, while Unity's float Range
            // can.
            return min + (float)random.NextDouble() * (max - min);
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            // This stub fixes it at Engine's 0.1 s frame step; in Unity it is the measured length
            // of the last frame.
            get { return Engine.FrameTime; }
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout;

        /// <summary>
        /// Does nothing here; Unity changes the screen resolution.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Engine.log.Add("open " + url);
        }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            // Always gives a new blank object named by the path; Unity returns null when no asset
            // is at that path.
            return new T { name = path };
        }
    }

    public class Font : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Plays nothing aloud: every clip it plays goes to Engine.log, marked when muted.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public bool mute;
        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // isPlaying never goes back to false in this stub; in Unity it turns false when the
            // clip ends.
            isPlaying = true;
            Played(clip);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
            Played(clip);
        }

        void Played(AudioClip c)
        {
            Engine.log.Add("sound " + c + (mute ? " (muted)" : ""));
        }
    }

    /// <summary>
    /// Keeps the bool parameters that the scripts set; the host plays the clips' events.
    /// </summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> flags = new Dictionary<string, bool>();
        public float speed = 1f;

        public void SetBool(string name, bool value)
        {
            flags[name] = value;
        }

        public bool GetBool(string name)
        {
            return flags.TryGetValue(name, out bool value) && value;
        }

        public IEnumerable<string> FlagsOn
        {
            get { return flags.Where(f => f.Value).Select(f => f.Key); }
        }
    }

    public class SpriteRenderer : Component
    {
        public int sortingOrder;
    }

    public class Collider : Component
    {
    }
}
