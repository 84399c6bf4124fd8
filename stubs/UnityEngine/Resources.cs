// Stand-in for the Unity engine: Resources and TextAsset. Resources.Load reads a file under
// Engine.resourcesPath; the file's extension gives the kind of asset: a TextAsset from a text or .bytes
// file, a GameObject from a .prefab file (JSON naming its components and children), and for materials,
// mixers, images and sounds an object of that kind whose content is not read. Missing art is a blank
// placeholder: a GameObject asked for and not there is a blank GameObject (no components, no children);
// other art is a blank object of the type asked for. A missing TextAsset is null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_bytes;

        internal TextAsset(byte[] bytes, string name)
        {
            m_bytes = bytes;
            this.name = name;
        }

        public byte[] bytes
        {
            get { return m_bytes; }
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

        // Makes the asset of the type asked for from a file, or a blank placeholder when file is null.
        // A file whose kind is not the type asked for gives null, as in Unity.
        internal static Object MakeAsset(string file, string name, Type type)
        {
            if (type == null) type = typeof(Object);
            if (file != null)
            {
                Type kind = KindOf(file);
                if (kind != null) return FromFile(file, name, type, kind);
            }
            if (type == typeof(TextAsset)) return null;
            if (type == typeof(Object) || type == typeof(GameObject))
                return new GameObject(name, true);
            if (typeof(Component).IsAssignableFrom(type))
                return null;
            return Blank(type == typeof(Texture) ? typeof(Texture2D) : type, name);
        }

        private static Object Blank(Type type, string name)
        {
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            try
            {
                Object o = (Object)Activator.CreateInstance(type, true);
                o.name = name;
                return o;
            }
            catch (MissingMethodException)
            {
                return null;
            }
        }

        // The kind of asset a file is, by its Unity extension (null: not an asset kind known here).
        private static Type KindOf(string file)
        {
            if (IsText(file)) return typeof(TextAsset);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab":
                    return typeof(GameObject);
                case ".mixer":
                    return typeof(Audio.AudioMixer);
                case ".mat":
                    return typeof(Material);
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".tga":
                    return typeof(Texture2D);
                case ".wav":
                case ".ogg":
                case ".mp3":
                    return typeof(AudioClip);
                default:
                    return null;
            }
        }

        private static Object FromFile(string file, string name, Type type, Type kind)
        {
            if (kind == typeof(GameObject))
            {
                GameObject root;
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                    root = BuildPrefab(doc.RootElement, name);
                if (type.IsAssignableFrom(typeof(GameObject))) return root;
                return typeof(Component).IsAssignableFrom(type) ? root.GetComponent(type) : null;
            }
            if (!type.IsAssignableFrom(kind)) return null;
            if (kind == typeof(TextAsset)) return new TextAsset(File.ReadAllBytes(file), name);
            return Blank(kind, name);
        }

        // A prefab file: {"name": ..., "active": true, "components": ["TypeName", ...], "children": [ ... ]},
        // a GameObject asset (not in the scene) that Instantiate clones.
        private static GameObject BuildPrefab(JsonElement e, string fallbackName)
        {
            JsonElement v;
            string name = e.TryGetProperty("name", out v) && v.ValueKind == JsonValueKind.String ? v.GetString() : fallbackName;
            GameObject go = new GameObject(name, true);
            if (e.TryGetProperty("active", out v) && v.ValueKind == JsonValueKind.False) go.m_activeSelf = false;
            if (e.TryGetProperty("components", out v) && v.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement c in v.EnumerateArray())
                {
                    Type t = ComponentType(c.GetString());
                    if (t == null) Debug.LogWarning("Prefab " + name + ": no component type " + c.GetString());
                    else Engine.AddComponent(go, t, false);
                }
            }
            if (e.TryGetProperty("children", out v) && v.ValueKind == JsonValueKind.Array)
                foreach (JsonElement c in v.EnumerateArray())
                    BuildPrefab(c, "GameObject").transform.SetParent(go.transform, false);
            return go;
        }

        // A component type by name: the scripts' own classes first, then UnityEngine's.
        private static Type ComponentType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Assembly engine = typeof(Object).Assembly;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a == engine) continue;
                Type t = a.GetType(name, false);
                if (t != null && typeof(Component).IsAssignableFrom(t)) return t;
            }
            Type u = engine.GetType("UnityEngine." + name, false) ?? engine.GetType(name, false);
            return u != null && typeof(Component).IsAssignableFrom(u) ? u : null;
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

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
