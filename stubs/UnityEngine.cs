// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): only
// the members that the scripts in src/ call, plus the few that example/ needs to play the engine's
// part (build a scene's objects, advance time, press keys, end the frame). Nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using Stubs;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Sprite
    {
        public string name;
    }

    public class GameObject
    {
        /// <summary>The current scene's objects. example/ empties it when it loads another scene.</summary>
        public static readonly List<GameObject> scene = new List<GameObject>();
        public string name;
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T t)
                {
                    found.Add(t);
                }
            }
            return found.ToArray();
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T[] GetComponents<T>() where T : Component
        {
            return gameObject.GetComponents<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Coroutines waiting for the end of the frame; example/ resumes them through EndOfFrame.</summary>
        static readonly List<IEnumerator> atEndOfFrame = new List<IEnumerator>();

        public void StartCoroutine(IEnumerator routine)
        {
            Step(routine);
        }

        static void Step(IEnumerator routine)
        {
            if (routine.MoveNext() && routine.Current is WaitForEndOfFrame)
            {
                atEndOfFrame.Add(routine);
            }
        }

        /// <summary>Runs what follows each pending <c>yield return new WaitForEndOfFrame()</c>.</summary>
        public static void EndOfFrame()
        {
            List<IEnumerator> due = new List<IEnumerator>(atEndOfFrame);
            atEndOfFrame.Clear();
            foreach (IEnumerator routine in due)
            {
                Step(routine);
            }
        }
    }

    public class WaitForEndOfFrame
    {
    }

    public class Canvas : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>The name of the sound this source plays, as example/ sets it.</summary>
        public string clip;

        public void Play()
        {
            Log.Write("sound " + clip);
        }
    }

    /// <summary>Kept in memory for the program's run; a key never set reads 0.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is excluded; where it is not above the lower one, the lower one is given.</summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : random.Next(minInclusive, maxExclusive);
        }
    }

    public static class Screen
    {
        public static int height;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        /// <summary>Set by Quit; example/ ends the program on it.</summary>
        public static bool quitRequested;

        public static void OpenURL(string url)
        {
            Log.Write("open " + url);
        }

        public static void Quit()
        {
            Log.Write("quit");
            quitRequested = true;
        }
    }

    /// <summary>example/ advances the clock: each frame adds deltaTime, which is scaled by timeScale.</summary>
    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public enum KeyCode
    {
        Escape,
    }

    public static class Input
    {
        /// <summary>The keys that went down this frame, as example/ presses them.</summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }

    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)Math.Sin(f);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Text : Component
    {
        public string text = "";
        public Color color = new Color(0f, 0f, 0f, 1f);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for this frame; example/ loads it at the end of the frame.</summary>
        public static string next;

        public static void LoadScene(string sceneName)
        {
            Log.Write("load scene " + sceneName);
            next = sceneName;
        }
    }
}
