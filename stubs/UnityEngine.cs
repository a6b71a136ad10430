// A plain stand-in for the Unity engine: what src/ calls, and what the start needs to play its part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            MonoBehaviour.all.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return MonoBehaviour.all.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour
    {
        internal static List<MonoBehaviour> all = new List<MonoBehaviour>();
        static List<IEnumerator> coroutines = new List<IEnumerator>();
        public GameObject gameObject;

        // Calls a private method such as OnMouseDown by name, as the engine does.
        public void SendMessage(string methodName)
        {
            // This finds only this component's non-public methods and silently skips a missing
            // one, while Unity's SendMessage reaches every component on the object and by default
            // logs an error when none receives it.
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                coroutines.Add(routine);
            }
        }

        // One frame: Update on active objects, then the coroutines whose wait has run out.
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            all.Where(c => c.gameObject.activeSelf).ToList().ForEach(c => c.SendMessage("Update"));
            coroutines.RemoveAll(routine => (!(routine.Current is WaitForSeconds wait) || (wait.seconds -= deltaTime) <= 0) && !routine.MoveNext());
        }
    }

    public class WaitForSeconds(float seconds)
    {
        public float seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime;
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public float value { get; set => field = Math.Clamp(value, 0, 1); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string[] buildScenes;
        public static string activeScene;

        public static void LoadScene(string sceneName)
        {
            if (!buildScenes.Contains(sceneName))
            {
                Console.WriteLine("Scene " + sceneName + " is not in the build.");
                return;
            }
            // Only the name changes here, while Unity also unloads the current scene's objects.
            activeScene = sceneName;
        }
    }
}
