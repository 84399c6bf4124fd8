using UnityEngine;
using System.IO;


public static class PathManager {
    public static string GetPersistantPath(string filename) {
        return Path.Combine( Application.persistentDataPath, filename );
    }

    public static string GetPersistantPathForFile() {
        return Application.persistentDataPath + "/";
    }

    public static string GetPersistantPathForWWW() {
        return "file://" + Application.persistentDataPath + "/";
    }

    public static string GetAssetbundleLocalPath(string filename) {
        return "file://" + Path.Combine( Application.persistentDataPath, filename );
    }


    /// <summary>
    /// Appends the .unity3d extension that bundle files are stored with.
    /// </summary>
    public static string GetAssetbundleLoadFromFilePath( string fileName ) {
        return Path.Combine( Application.persistentDataPath, fileName + ".unity3d" );
    }

}
