// Stand-in for the Unity engine, the host that runs the game's scripts: only the members the game
// calls, and a small player loop (PlayerLoop) that the host, the example or the tests, drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// Destroys obj now, or after t seconds of the player loop. Destroying a GameObject destroys
        /// its components; destroying what is already gone or null does nothing.
        /// </summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (t > 0f)
            {
                PlayerLoop.After(t, () => Destroy(obj));
                return;
            }
            if (obj is GameObject gameObject)
            {
                gameObject.components.ForEach(component => component.destroyed = true);
            }
            if (!ReferenceEquals(obj, null))
            {
                obj.destroyed = true;
            }
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return PlayerLoop.components.OfType<T>().FirstOrDefault(found => found != null);
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object x, Object y)
        {
            bool xGone = ReferenceEquals(x, null) || x.destroyed;
            bool yGone = ReferenceEquals(y, null) || y.destroyed;
            return xGone || yGone ? xGone && yGone : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;

        public Transform transform { get; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            PlayerLoop.components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.After(time, () => Call(methodName));
        }

        // Unity calls a script's own Awake, Start, Update and invoked methods, private or not.
        internal void Call(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (this != null && method != null)
            {
                ((Action)method.CreateDelegate(typeof(Action), this))();
            }
        }
    }

    /// <summary>
    /// The host's frames: each Step advances time by FrameTime, runs Awake once for each component
    /// that joined, then Start once, then Update, for scripts on active objects, then the Invoke
    /// timers and delayed Destroys that fall due.
    /// </summary>
    public static class PlayerLoop
    {
        public const float FrameTime = 0.1f;

        internal static readonly List<Component> components = new List<Component>();
        private static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
        private static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        private static readonly List<(float due, Action action)> timers = new List<(float, Action)>();
        private static float now;

        internal static void After(float seconds, Action action)
        {
            timers.Add((now + seconds, action));
        }

        public static void Step()
        {
            now += FrameTime;
            Time.deltaTime = FrameTime;
            List<MonoBehaviour> scripts = components.OfType<MonoBehaviour>().Where(script => script != null && script.gameObject.activeSelf).ToList();
            scripts.Where(awoken.Add).ToList().ForEach(script => script.Call("Awake"));
            scripts.Where(started.Add).ToList().ForEach(script => script.Call("Start"));
            scripts.ForEach(script => script.Call("Update"));
            foreach (var timer in timers.Where(timer => timer.due <= now + 0.001f).ToList())
            {
                timers.Remove(timer);
                timer.action();
            }
        }

        public static void Run(float seconds)
        {
            for (int frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
            {
                Step();
            }
        }

        /// <summary>
        /// Destroys the scene and forgets its timers, time and reachability, for a new scene.
        /// </summary>
        public static void Reset()
        {
            components.ForEach(component => Object.Destroy(component.gameObject));
            components.Clear();
            awoken.Clear();
            started.Clear();
            timers.Clear();
            now = 0f;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + clip.name);
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        // The host sets what the phone's connection reports.
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static void OpenURL(string url)
        {
            Console.WriteLine("open URL: " + url);
        }
    }
}
