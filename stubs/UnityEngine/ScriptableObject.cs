// Stand-in for the Unity engine: ScriptableObject (a data object outside the scene; Awake and
// OnEnable run when it is made) and JsonUtility (System.Text.Json over public fields).
using System;
using System.Text.Json;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        internal static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        internal static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
            Engine.Call(o, "Awake", new object[0]);
            Engine.Call(o, "OnEnable", new object[0]);
            return o;
        }
    }

    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            if (obj == null) return string.Empty;
            return JsonSerializer.Serialize(obj, obj.GetType(), s_options);
        }
    }
}
