/*
 * Passes every call straight through to Unity's PlayerPrefs. Only the bool pair adds a conversion,
 * so bool and int values share one store and can be read under either type.
 */
using UnityEngine;

/// <summary>
/// PlayerPrefs with bool values besides int, float and string; a bool is kept as the int 1 or 0.
/// </summary>
public static class PlayerPrefsX
{
    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    public static bool GetBool(string key)
    {
        // A missing key falls back to 0 and reads as false. Any stored int other than 1, such as 2
        // written through SetInt, also reads as false.
        return PlayerPrefs.GetInt(key, 0) == 1;
    }

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public static int GetInt(string key)
    {
        // With no default given, a missing key returns 0 here.
        return PlayerPrefs.GetInt(key);
    }

    public static void SetFloat(string key, float value)
    {
        PlayerPrefs.SetFloat(key, value);
    }

    public static float GetFloat(string key)
    {
        return PlayerPrefs.GetFloat(key);
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }

    public static string GetString(string key)
    {
        return PlayerPrefs.GetString(key);
    }

    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public static void DeleteKey(string key)
    {
        PlayerPrefs.DeleteKey(key);
    }

    public static void Save()
    {
        PlayerPrefs.Save();
    }
}
