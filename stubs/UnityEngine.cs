// A plain stand-in for the Unity engine: only the members that the menu scripts call, and the few
// that let a caller play the engine's part. No frame loop and no scene contents.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        // Calls the named method even when it is private, as the engine calls Start and Update.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
    }

    public class MonoBehaviour : Component { }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // max is excluded.
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        // Stands for the end of a song.
        public void Stop() => isPlaying = false;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    // Scenes are not written: loading one records its name.
    public static class SceneManager
    {
        static Scene active;

        public static void LoadScene(string sceneName) => active = new Scene { name = sceneName };

        public static Scene GetActiveScene() => active;
    }
}
