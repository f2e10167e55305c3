// Stand-in for the Unity engine: Time, Input, Random, Resources, Screen, Debug and the small components.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    // the host sets the input state through Engine.SetAxis and Engine.PressMouse
    public static class Input
    {
        public static float GetAxis(string axisName) => Engine.axes.TryGetValue(axisName, out float v) ? v : 0f;

        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // the upper bound is excluded
        public static int Range(int minInclusive, int maxExclusive) =>
            maxExclusive <= minInclusive ? minInclusive : random.Next(minInclusive, maxExclusive);
    }

    // assets under Resources/ beside the build; null for a name it lacks
    public static class Resources
    {
        public static Object Load(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string name = Path.GetFileName(path);
            if (systemTypeInstance != typeof(Sprite) || !Directory.Exists(dir) || !Directory.GetFiles(dir, name + ".*").Any())
                return null;
            return new Sprite { name = name };
        }
    }

    public static class Screen
    {
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // no screen here
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class Collider : Component
    {
        public bool isTrigger;
        public float size = 1f;
    }

    public class Camera : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
    }

    public class Sprite : Object
    {
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        // the host gives every scene object an Image, the one component that src/ requires
        public RequireComponent(Type requiredComponent)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
    }
}

namespace UnityEngine.AI
{
    // placeholder: src/ imports this namespace and uses none of its types
    public class NavMeshAgent
    {
    }
}

namespace UnityEngine.Sprites
{
    // placeholder: src/ imports this namespace and uses none of its types
    public class DataUtility
    {
    }
}
