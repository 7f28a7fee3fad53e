// Stands in for the Unity engine: only the members the project's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : System.Attribute
    {
    }

    public class Object
    {
        private static readonly List<Object> made = new();

        public Object()
        {
            made.Add(this);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return made.Find(o => o is T) as T;
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class AudioSource : Object
    {
        public float volume;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in process memory, unlike Unity's PlayerPrefs, which persist between
        /// runs.
        /// </summary>
        private static readonly Dictionary<string, float> floats = new();

        public static float GetFloat(string key, float defaultValue)
        {
            return floats.GetValueOrDefault(key, defaultValue);
        }

        public static void SetFloat(string key, float value)
        {
            floats[key] = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public float value;
    }
}
