// Stand-in for the Unity engine: its static services, with only the members the game's scripts
// use. Preferences are kept in memory for the run. Not the engine; see README.md.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static int targetFrameRate = -1;
        public static string loadedLevelName = string.Empty;
        /// <summary>
        /// The stand-in's own: told of each level load as it happens.
        /// </summary>
        public static Action<string> onLoadLevel;

        /// <summary>
        /// The current scene ends at the end of the frame: every object in it is destroyed.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            PlayerLoop.levelLoaded = true;
            onLoadLevel?.Invoke(name);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// The stand-in's own: every stored preference, by key.
        /// </summary>
        public static readonly SortedDictionary<string, object> saved = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public static int GetInt(string key, int defaultValue = 0)
        {
            return saved.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            saved[key] = value;
        }

        public static float GetFloat(string key)
        {
            return saved.TryGetValue(key, out object value) && value is float number ? number : 0;
        }

        public static void SetFloat(string key, float value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }

    public static class GUI
    {
        /// <summary>
        /// True in the OnGUI call of the frame whose click falls inside the rect (origin top left).
        /// </summary>
        public static bool Button(Rect position, Texture image, string style)
        {
            Vector3? click = PlayerLoop.click;
            return click != null && click.Value.x >= position.x && click.Value.x < position.x + position.width
                && click.Value.y >= position.y && click.Value.y < position.y + position.height;
        }
    }

    public static class Input
    {
        public static Touch[] touches { get; internal set; } = new Touch[0];
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;

        public static float time
        {
            get { return (float)PlayerLoop.time; }
        }
    }

    public static class Screen
    {
        public static int width
        {
            get { return 960; }
        }

        public static int height
        {
            get { return 600; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)Math.Sin(f);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// From min up to max, max left out.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}
