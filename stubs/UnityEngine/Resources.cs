// Stand-in for UnityEngine.Resources, AssetBundle and WWW (headless). Text assets are read from files:
// Resources.Load("a/b") reads <dataPath>/Resources/a/b.(txt|bytes|json); an AssetBundle is a ZIP file whose
// entries are its assets. A prefab whose layout ships is built from it (Layout.cs). Art is never written: anything
// else loads as a blank placeholder (an empty prefab GameObject named after the asset, an empty AudioClip/Texture2D/Material, a fresh ScriptableObject).
// WWW reads file:// URLs and plain paths at once and fetches http(s):// URLs with HttpClient in the background.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json" };
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        internal static void ResetState() { lock (s_Cache) s_Cache.Clear(); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = systemTypeInstance.FullName + "|" + path;
            lock (s_Cache)
            {
                Object cached;
                if (s_Cache.TryGetValue(key, out cached) && cached) return cached;
                byte[] bytes = null;
                foreach (string ext in s_TextExtensions)
                {
                    string file = Path.Combine(Application.dataPath, "Resources", path + ext);
                    if (File.Exists(file)) { bytes = File.ReadAllBytes(file); break; }
                }
                // Unity returns null for a path with no asset, but here a missing path still gives
                // a placeholder of the requested type. Only a TextAsset request with no matching
                // file gives null, through Placeholders.Make.
                Object asset = Placeholders.Make(systemTypeInstance, path, bytes);
                if (asset != null) s_Cache[key] = asset;
                return asset;
            }
        }

        /// <summary>
        /// Nothing is unloaded here and the cache keeps every asset, while Unity's call frees
        /// assets that nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

    }

    internal static class Placeholders
    {
        /// The asset for a name: a TextAsset when there are bytes and the type allows one, else a blank of the type.
        /// A prefab whose layout ships is built from it (Layout).
        internal static Object Make(Type type, string path, byte[] bytes)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (bytes != null && type.IsAssignableFrom(typeof(TextAsset))) return new TextAsset(bytes, name);
            GameObject laid = type.IsAssignableFrom(typeof(GameObject)) || typeof(Component).IsAssignableFrom(type) ? Layout.LoadAsset(path) : null;
            if (laid != null) return type.IsAssignableFrom(typeof(GameObject)) ? laid : laid.GetComponent(type);
            if (type.IsAssignableFrom(typeof(GameObject))) return new GameObject(name, true);
            if (type == typeof(TextAsset)) return null;
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = new GameObject(name, true);
                return type.IsAbstract ? null : go.AddComponent(type);
            }
            if (type == typeof(AudioClip)) return new AudioClip(name);
            if (type.IsAssignableFrom(typeof(Texture2D))) return new Texture2D(0, 0) { name = name };
            if (type == typeof(Material)) return new Material(Shader.Find("Unlit/Texture")) { name = name };
            if (type == typeof(Font)) return new Font(name);
            if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
            {
                ScriptableObject so = ScriptableObject.CreateInstance(type);
                so.name = name;
                return so;
            }
            return null;
        }
    }

    public class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();

        AssetBundle() { }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            // Loading the same file twice gives two bundles here, whereas Unity logs an error and
            // returns null when a bundle with the same files is already loaded.
            AssetBundle b = FromBytes(File.ReadAllBytes(path), Path.GetFileName(path));
            if (b == null) Debug.LogError("Failed to read data for the AssetBundle '" + path + "'.");
            return b;
        }

        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle b = FromBytes(binary, "");
            if (b == null) Debug.LogError("Failed to decompress data for the AssetBundle 'Memory'.");
            return b;
        }

        static AssetBundle FromBytes(byte[] data, string name)
        {
            if (data == null) return null;
            try
            {
                AssetBundle b = new AssetBundle { name = name };
                using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open())
                        using (MemoryStream ms = new MemoryStream())
                        {
                            s.CopyTo(ms);
                            b.m_Entries[e.FullName.Replace('\\', '/')] = ms.ToArray();
                        }
                    }
                return b;
            }
            catch (InvalidDataException) { return null; }
        }

        public bool Contains(string name) { return Find(name) != null; }

        /// Entry named exactly name, or name plus an extension, or whose file part is so named.
        string Find(string name)
        {
            if (name == null) return null;
            if (m_Entries.ContainsKey(name)) return name;
            foreach (string k in m_Entries.Keys)
            {
                string file = k.Substring(k.LastIndexOf('/') + 1);
                string noExt = Path.ChangeExtension(k, null), fileNoExt = Path.ChangeExtension(file, null);
                if (string.Equals(noExt, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(fileNoExt, name, StringComparison.OrdinalIgnoreCase)) return k;
            }
            return null;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed) return null;
            string key = type.FullName + "|" + name;
            Object o;
            if (m_Loaded.TryGetValue(key, out o) && o) return o;
            string entry = Find(name);
            // A name with no matching entry still gives a placeholder, where Unity returns null
            // for an asset the bundle does not contain.
            o = Placeholders.Make(type, name, entry != null ? m_Entries[entry] : null);
            if (o != null) m_Loaded[key] = o;
            return o;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_Loaded.Values) o.m_Destroyed = true;
            m_Loaded.Clear();
            m_Entries.Clear();
            m_Destroyed = true;
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_Http = new HttpClient();

        readonly string m_Url;
        volatile bool m_Done;
        byte[] m_Bytes;
        string m_Error;
        AssetBundle m_Bundle;

        public WWW(string url)
        {
            m_Url = url;
            if (url != null && (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
            {
                Task.Run(async () =>
                {
                    try
                    {
                        using (HttpResponseMessage r = await s_Http.GetAsync(url).ConfigureAwait(false))
                        {
                            m_Bytes = await r.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                            if (!r.IsSuccessStatusCode) m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
                        }
                    }
                    catch (Exception e) { m_Error = e.InnerException != null ? e.InnerException.Message : e.Message; }
                    m_Done = true;
                });
                return;
            }
            string path = url ?? "";
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) path = Uri.UnescapeDataString(path.Substring(7));
            if (path.StartsWith("//")) path = path.Substring(1);
            try { m_Bytes = File.ReadAllBytes(path); }
            catch (Exception) { m_Error = "Couldn't open file " + path; }
            m_Done = true;
        }

        public string url { get { return m_Url; } }
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Progress only ever jumps from 0 to 1 here, unlike Unity's WWW, which reports the
        /// fraction downloaded so far.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public override bool keepWaiting { get { return !m_Done; } }

        /// Null on success.
        public string error { get { return m_Done ? m_Error : null; } }

        public byte[] bytes { get { return m_Done && m_Bytes != null ? m_Bytes : new byte[0]; } }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null && m_Done && m_Bytes != null) m_Bundle = AssetBundle.LoadFromMemory(m_Bytes);
                return m_Bundle;
            }
        }

        public void Dispose() { }
    }
}
