using UnityEngine;

/// <summary>
/// Plain stand-in for the encrypted PlayerPrefs: it encrypts nothing. Values are kept in
/// PlayerPrefs as they are given, under their own keys; the keys SocialManager sets are kept and
/// not used.
/// </summary>
public static class EncryptedPlayerPrefs
{
    public static string[] keys;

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
}
