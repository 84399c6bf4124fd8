// Stand-in for the Unity engine: PlayerPrefs, kept in a JSON file (PlayerPrefs.json) under
// Application.persistentDataPath. Each change is written at once; Save writes too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
    }

    public class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.json";
        private static readonly object s_lock = new object();
        // key -> [type ("i", "f", "s"), value as text]
        private static Dictionary<string, string[]> s_values;
        private static string s_file;

        private static Dictionary<string, string[]> Values
        {
            get
            {
                if (s_values == null)
                {
                    s_file = Path.Combine(Engine.persistentDataPath, FileName);
                    s_values = new Dictionary<string, string[]>();
                    if (File.Exists(s_file))
                    {
                        try
                        {
                            Dictionary<string, string[]> read = JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(s_file));
                            if (read != null) s_values = read;
                        }
                        catch (Exception e)
                        {
                            Debug.LogWarning("PlayerPrefs: could not read " + s_file + ": " + e.Message);
                        }
                    }
                }
                return s_values;
            }
        }

        internal static void ClearMemory()
        {
            lock (s_lock)
            {
                s_values = null;
                s_file = null;
            }
        }

        private static void Set(string key, string type, string value)
        {
            lock (s_lock)
            {
                Values[key] = new[] { type, value };
                Write();
            }
        }

        private static string Get(string key, string type)
        {
            lock (s_lock)
            {
                string[] v;
                if (key != null && Values.TryGetValue(key, out v) && v.Length == 2 && v[0] == type) return v[1];
                return null;
            }
        }

        private static void Write()
        {
            Dictionary<string, string[]> values = Values;
            File.WriteAllText(s_file, JsonSerializer.Serialize(values));
        }

        public static void SetInt(string key, int value)
        {
            Set(key, "i", value.ToString(CultureInfo.InvariantCulture));
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string v = Get(key, "i");
            return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static float GetFloat(string key)
        {
            string v = Get(key, "f");
            return v == null ? 0f : float.Parse(v, CultureInfo.InvariantCulture);
        }

        public static void SetString(string key, string value)
        {
            Set(key, "s", value ?? string.Empty);
        }

        public static string GetString(string key)
        {
            return Get(key, "s") ?? string.Empty;
        }

        public static bool HasKey(string key)
        {
            lock (s_lock)
            {
                return key != null && Values.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            lock (s_lock)
            {
                if (key != null && Values.Remove(key)) Write();
            }
        }

        public static void Save()
        {
            lock (s_lock)
            {
                Write();
            }
        }
    }
}
