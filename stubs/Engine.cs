// Stand-in for the Unity engine's player loop, which can't run here. A scene is the set of
// GameObjects that the host's builder for it creates; the host drives frames, presses and
// application events through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Game time of one frame, in seconds.
        /// </summary>
        public const float FrameTime = 0.1f;

        /// <summary>
        /// Scene builders by scene name, registered by the host.
        /// </summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// <summary>
        /// What left the game since the host last read it: sounds played, addresses opened, ads
        /// and boards shown.
        /// </summary>
        public static readonly List<string> log = new List<string>();

        internal static List<GameObject> objects = new List<GameObject>();

        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Repeat> repeats = new List<Repeat>();
        static double time;
        static int frame;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double until;
            public int afterFrame;
            public bool done;
        }

        class Repeat
        {
            public MonoBehaviour owner;
            public string method;
            public double next;
            public float rate;
        }

        public static IReadOnlyList<GameObject> Objects
        {
            get { return objects; }
        }

        /// <summary>
        /// Drops the current scene, with OnDestroy on its behaviours, builds the named one and runs
        /// Awake on every behaviour.
        /// </summary>
        public static void LoadScene(string name)
        {
            foreach (MonoBehaviour b in Behaviours())
                Call(b, "OnDestroy");
            foreach (GameObject o in objects)
                o.destroyed = true;
            objects = new List<GameObject>();
            behaviours = null;
            routines.Clear();
            repeats.Clear();

            scenes[name]();

            foreach (MonoBehaviour b in Behaviours())
                Call(b, "Awake");
        }

        /// <summary>
        /// Runs Start on each behaviour whose object is active in hierarchy and has not started,
        /// until none is left; no game time passes.
        /// </summary>
        public static void Settle()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour b in Behaviours())
                {
                    if (!b.started && !b.gameObject.destroyed && b.gameObject.activeInHierarchy)
                    {
                        b.started = true;
                        any = true;
                        Call(b, "Start");
                    }
                }
            }
        }

        /// <summary>
        /// One frame: pending Starts, due InvokeRepeating calls, Update, then due coroutines.
        /// </summary>
        public static void Frame()
        {
            Settle();
            frame++;
            time += FrameTime;

            foreach (Repeat r in repeats.ToList())
            {
                while (!r.owner.gameObject.destroyed && r.next <= time + 1e-6)
                {
                    r.next += r.rate;
                    Call(r.owner, r.method);
                }
            }

            foreach (MonoBehaviour b in Behaviours())
            {
                if (b.started && b.enabled && !b.gameObject.destroyed && b.gameObject.activeInHierarchy)
                    Call(b, "Update");
            }

            foreach (Routine r in routines.ToList())
            {
                if (r.done)
                    continue;
                // Unity stops a behaviour's coroutines when its object is deactivated.
                if (r.owner.gameObject.destroyed || !r.owner.gameObject.activeInHierarchy)
                    r.done = true;
                else if (frame > r.afterFrame && time + 1e-6 >= r.until)
                    Advance(r);
            }
            routines.RemoveAll(r => r.done);
        }

        /// <summary>
        /// Runs frames for that much game time.
        /// </summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames; i++)
                Frame();
        }

        /// <summary>
        /// Sends an application event, such as OnApplicationPause, to every behaviour that has it.
        /// </summary>
        public static void Broadcast(string method, params object[] args)
        {
            foreach (MonoBehaviour b in Behaviours())
                Call(b, method, args);
        }

        /// <summary>
        /// What Unity does when the player quits: OnApplicationQuit everywhere, then the saved
        /// prefs are written.
        /// </summary>
        public static void Quit()
        {
            Broadcast("OnApplicationQuit");
            PlayerPrefs.Save();
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            if (owner.gameObject.destroyed)
                throw new NullReferenceException(owner.GetType().Name + " has been destroyed");
            if (!owner.gameObject.activeInHierarchy)
                return;
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
        }

        internal static void InvokeRepeating(MonoBehaviour owner, string method, float delay, float rate)
        {
            repeats.Add(new Repeat { owner = owner, method = method, next = time + delay, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            repeats.RemoveAll(r => r.owner == owner && r.method == method);
        }

        static void Advance(Routine r)
        {
            if (!r.body.MoveNext())
            {
                r.done = true;
                return;
            }
            WaitForSeconds wait = r.body.Current as WaitForSeconds;
            r.afterFrame = frame;
            r.until = time + (wait != null ? wait.seconds : 0);
        }

        static List<MonoBehaviour> behaviours;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>
        /// Forgets the list of behaviours once a component is added.
        /// </summary>
        internal static void Changed()
        {
            behaviours = null;
        }

        static List<MonoBehaviour> Behaviours()
        {
            if (behaviours == null)
                behaviours = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            return behaviours;
        }

        /// <summary>
        /// Calls a message method such as Start or Update, public or not, when the behaviour has
        /// one taking that many arguments.
        /// </summary>
        internal static void Call(MonoBehaviour b, string method, params object[] args)
        {
            (Type, string, int) key = (b.GetType(), method, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                for (Type t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                methods[key] = m;
            }
            if (m == null)
                return;
            try
            {
                if (m.Invoke(b, args) is IEnumerator routine)
                    StartCoroutine(b, routine);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
