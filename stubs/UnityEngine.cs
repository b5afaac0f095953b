// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members the game's scripts
// call, and the few a host needs to set a scene up. Where the engine acts outside the scripts (loading a scene,
// quitting, opening a link, playing a clip) it writes one console line and keeps the request in a static.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            // Unity runs a new component's Awake inside AddComponent, and OnEnable too if the
            // component is enabled and active; this stub only constructs the component and records
            // it.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Setting enabled here only flips the field, while in Unity it also calls OnEnable or
        /// OnDisable.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 eulerAngles;

        /// <summary>
        /// The stub only adds the angles, without wrapping; Unity's Rotate turns in local space by
        /// default and reads eulerAngles back within 0 to 360.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1f; }

        public static Color white => new Color(1f, 1f, 1f);
        public static Color gray => new Color(0.5f, 0.5f, 0.5f);
        public static Color cyan => new Color(0f, 1f, 1f);
        public static Color yellow => new Color(1f, 0.92f, 0.016f);
        public static Color green => new Color(0f, 1f, 0f);
        public static Color blue => new Color(0f, 0f, 1f);
        public static Color red => new Color(1f, 0f, 0f);
        public static Color black => new Color(0f, 0f, 0f);

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t) { a = a.a + (b.a - a.a) * t };
        }
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public static class Random
    {
        public static float value => System.Random.Shared.NextSingle();
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values are kept in memory for the process only, whereas Unity saves PlayerPrefs between
        /// runs.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Get<T>(string key, T missing) => values.TryGetValue(key, out var value) && value is T found ? found : missing;
        public static int GetInt(string key) => Get(key, 0);
        public static float GetFloat(string key) => Get(key, 0f);
        public static string GetString(string key) => Get(key, "");
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteAll() => values.Clear();
    }

    /// <summary>The host sets deltaTime each frame, already scaled by timeScale.</summary>
    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip played, in order; a host or a test may clear it.</summary>
        public static readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("PlayOneShot: " + clip?.name);
            played.Add(clip);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        public static bool quitRequested;
        public static string openedURL;

        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
            openedURL = url;
        }
    }

    public enum QualityLevel { Fastest, Good, Fantastic }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MultilineAttribute : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene last asked for; the host loads it once the script's call returns.</summary>
        public static string requestedScene;

        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("LoadScene: " + sceneName);
            requestedScene = sceneName;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityScript.Lang
{
}
