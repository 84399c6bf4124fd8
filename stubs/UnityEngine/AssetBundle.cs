// Stand-in for the Unity engine: AssetBundle. A bundle opens when its file is there (its content is
// not read); its assets are read like Resources.Load from a file of that name under the resources
// folder, and missing art is a blank placeholder (a blank GameObject for a prefab).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, Object> m_cache = new Dictionary<string, Object>();

        private static AssetBundle Open(string name)
        {
            AssetBundle b = new AssetBundle();
            b.name = name;
            return b;
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            return Open(Path.GetFileNameWithoutExtension(path));
        }

        internal static AssetBundle LoadFromMemory(byte[] binary)
        {
            if (binary == null || binary.Length == 0) return null;
            return Open("memory");
        }

        public bool Contains(string name)
        {
            return Resources.FindFile(Engine.resourcesPath, name) != null;
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public Object LoadAsset(string name, Type type)
        {
            if (name == null) return null;
            string key = name + "|" + type;
            Object cached;
            if (m_cache.TryGetValue(key, out cached) && IsAlive(cached)) return cached;
            Object asset = Resources.MakeAsset(Resources.FindFile(Engine.resourcesPath, name), Path.GetFileName(name), type);
            if (asset != null) m_cache[key] = asset;
            return asset;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in m_cache.Values) o.OnEngineDestroy();
            m_cache.Clear();
            OnEngineDestroy();
        }
    }
}
