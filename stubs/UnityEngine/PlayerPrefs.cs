// Stand-in for UnityEngine.PlayerPrefs (headless; kept in <persistentDataPath>/PlayerPrefs.json, read lazily,
// written through on every change; EngineLoop.Reset makes it re-read the file).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values == null) Load();
                return s_Values;
            }
        }

        /// The file is one JSON object whose names carry the value's type: {"i:key": 1, "f:key": 0.5, "s:key": "text"}.
        static void Load()
        {
            s_Values = new Dictionary<string, object>();
            string path = FilePath;
            if (!File.Exists(path)) return;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
                    foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                    {
                        if (p.Name.Length < 2 || p.Name[1] != ':') continue;
                        string key = p.Name.Substring(2);
                        switch (p.Name[0])
                        {
                            case 'i': s_Values[key] = p.Value.GetInt32(); break;
                            case 'f': s_Values[key] = p.Value.GetSingle(); break;
                            case 's': s_Values[key] = p.Value.GetString(); break;
                        }
                    }
            }
            catch (System.Exception e) { Debug.LogWarning("PlayerPrefs: can't read " + path + ": " + e.Message); }
        }

        public static void Save()
        {
            var dict = new SortedDictionary<string, object>(System.StringComparer.Ordinal);
            foreach (var kv in Values)
                dict[(kv.Value is int ? "i:" : kv.Value is float ? "f:" : "s:") + kv.Key] = kv.Value;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(dict, new JsonSerializerOptions { WriteIndented = true }));
        }

        internal static void ResetState() { s_Values = null; }

        /// <summary>
        /// Every setter saves the file at once, whereas Unity keeps changes in memory until Save is
        /// called or the application quits.
        /// </summary>
        static void Set(string key, object value) { Values[key] = value; Save(); }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string s ? s : defaultValue; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
    }
}
