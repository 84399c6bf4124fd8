// Stand-in for the Unity engine: Resources and TextAsset. Resources.Load reads a file under
// Engine.resourcesPath (a TextAsset from a text or .bytes file). Missing art is a blank placeholder:
// a GameObject asked for and not there is a blank GameObject (no components, no children); other art
// (textures, materials, sounds, ...) is a blank object of the type asked for. A missing TextAsset is null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_bytes;
        private string m_text;

        public TextAsset() : this(string.Empty)
        {
        }

        public TextAsset(string text)
        {
            m_text = text ?? string.Empty;
            m_bytes = Encoding.UTF8.GetBytes(m_text);
        }

        internal TextAsset(byte[] bytes, string name)
        {
            m_bytes = bytes;
            this.name = name;
        }

        public string text
        {
            get
            {
                if (m_text == null)
                {
                    int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                    m_text = Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
                }
                return m_text;
            }
        }

        public byte[] bytes
        {
            get { return m_bytes; }
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_asset;

        public Object asset
        {
            get { return m_asset; }
        }
    }

    public sealed class Resources
    {
        private static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();

        internal static void ClearCache()
        {
            s_cache.Clear();
        }

        // The file under root whose path without extension is path (Unity paths carry no extension).
        internal static string FindFile(string root, string path)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(root)) return null;
            string full = Path.Combine(root, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full);
            string stem = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            if (File.Exists(full) && Path.HasExtension(full)) return full;
            foreach (string f in Directory.GetFiles(dir))
            {
                if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                if (string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.Ordinal)) return f;
            }
            return null;
        }

        // Makes the asset of the type asked for from a file (or a blank placeholder when file is null).
        internal static Object MakeAsset(string file, string name, Type type)
        {
            if (type == null) type = typeof(Object);
            if (file != null && (type == typeof(Object) || type == typeof(TextAsset)) && IsText(file))
                return new TextAsset(File.ReadAllBytes(file), name);
            if (type == typeof(TextAsset))
                return file != null ? new TextAsset(File.ReadAllBytes(file), name) : null;
            if (type == typeof(Object) || type == typeof(GameObject))
            {
                GameObject go = new GameObject(name, true);
                return go;
            }
            if (typeof(Component).IsAssignableFrom(type))
                return null;
            Type make = type;
            if (make == typeof(Texture)) make = typeof(Texture2D);
            if (make.IsAbstract || !typeof(Object).IsAssignableFrom(make)) return null;
            try
            {
                Object o = (Object)Activator.CreateInstance(make, true);
                o.name = name;
                return o;
            }
            catch (MissingMethodException)
            {
                return null;
            }
        }

        private static bool IsText(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".txt":
                case ".bytes":
                case ".json":
                case ".xml":
                case ".csv":
                case ".html":
                case ".htm":
                case ".yaml":
                case ".fnt":
                    return true;
                default:
                    return false;
            }
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = path + "|" + systemTypeInstance;
            Object cached;
            if (s_cache.TryGetValue(key, out cached) && Object.IsAlive(cached)) return cached;
            string file = FindFile(Engine.resourcesPath, path);
            Object asset = MakeAsset(file, Path.GetFileName(path), systemTypeInstance);
            if (asset != null) s_cache[key] = asset;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return LoadAsync(path, typeof(T));
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest r = new ResourceRequest();
            r.m_asset = Load(path, type);
            r.Complete();
            return r;
        }

        public static Object[] LoadAll(string path)
        {
            return LoadAll(path, typeof(Object));
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in LoadAll(path, typeof(T)))
                if (o is T) list.Add((T)o);
            return list.ToArray();
        }

        // Every file in the folder path that makes an asset of the type asked for.
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> list = new List<Object>();
            string dir = Path.Combine(Engine.resourcesPath, path ?? string.Empty);
            if (!Directory.Exists(dir)) return list.ToArray();
            foreach (string f in Directory.GetFiles(dir))
            {
                if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                string rel = string.IsNullOrEmpty(path) ? Path.GetFileNameWithoutExtension(f) : path.TrimEnd('/') + "/" + Path.GetFileNameWithoutExtension(f);
                Object o = Load(rel, systemTypeInstance);
                if (o != null) list.Add(o);
            }
            return list.ToArray();
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
