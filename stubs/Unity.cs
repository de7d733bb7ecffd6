// Plain stand-in for Unity, Unity UI and TextMeshPro: only the members that are called.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => (T)(object)gameObject.components.Find(c => c is T);

        public static implicit operator bool(MonoBehaviour component) => component != null;
    }

    public class GameObject
    {
        internal readonly List<MonoBehaviour> components = new();

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            if (value && !activeSelf)
            {
                activeSelf = true;
                // Only non-public OnEnable methods of this object's own components run; Unity
                // calls OnEnable whatever its access.
                components.ForEach(c => c.GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
            }
            activeSelf = value;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory only, unlike Unity, which saves prefs to disk.
        /// </summary>
        private static readonly Dictionary<string, string> store = new();

        public static bool HasKey(string key) => store.ContainsKey(key);

        public static string GetString(string key) => store.GetValueOrDefault(key, "");

        public static void SetString(string key, string value) => store[key] = value;

        public static void DeleteAll() => store.Clear();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public bool interactable = true;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}
