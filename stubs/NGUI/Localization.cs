// Stand-in for NGUI (the Unity UI library): Localization, the table of localized strings. Set
// makes a language's key/value dictionary the current one; Get looks a key up in it.
using System.Collections.Generic;

public static class Localization
{
    private static Dictionary<string, string> mCurrent = new Dictionary<string, string>();

    /// <summary>
    /// The current language.
    /// </summary>
    public static string language { get; private set; }

    public static void Set(string languageName, Dictionary<string, string> dictionary)
    {
        language = languageName;
        mCurrent = dictionary ?? new Dictionary<string, string>();
    }

    /// <summary>
    /// The current language's text for key, or the key itself when it has none.
    /// </summary>
    public static string Get(string key)
    {
        string value;
        if (key != null && mCurrent.TryGetValue(key, out value)) return value;
        return key;
    }
}
