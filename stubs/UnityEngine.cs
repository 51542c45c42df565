// Stand-in for the Unity engine and its Android bridge: only what the scripts call.
// Behind it, the game's Android activity only records each call and answers from Answers.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class RectTransform
    {
    }

    public enum ScreenOrientation
    {
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            System.Console.WriteLine(format, args);
        }
    }

    public class AndroidJavaObject
    {
        public static readonly List<string> Calls = new List<string>();
        public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject();
        }

        public void Call(string methodName)
        {
            Calls.Add(methodName);
        }

        public T Call<T>(string methodName)
        {
            Calls.Add(methodName);
            return Answers.TryGetValue(methodName, out var answer) ? (T)answer : default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }
    }
}

namespace UnityEngine.UI
{
}
