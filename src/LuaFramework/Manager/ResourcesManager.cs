using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaFramework.Manager
{
    /// <summary>
    /// Loads assets from the bundles GameManager copied to bundleDataPath (one file per bundle, named
    /// in lower case as the build names bundles). "sharedconfig" (the static-data tables) is loaded by
    /// initialize and stays loaded like every shared bundle; other bundles are kept until UnLoadBundle
    /// or UnLoadAllBundle. A prefab, texture or atlas whose bundle does not ship (the art) comes from
    /// Resources, which gives a blank placeholder. PlayerPrefsGet/Set* are the PlayerPrefs of the game
    /// (the "Language" choice, and Lua's settings).
    /// </summary>
    public class ResourcesManager : View
    {
        const string SharedConfigBundle = "sharedconfig";
        const string SharedPrefabBundle = "sharedprefab";
        const string SharedTextureBundle = "sharedtexture";
        const string LanguageBundle = "language";

        private Dictionary<string, AssetBundle> m_Bundles = new Dictionary<string, AssetBundle>();
        private HashSet<string> m_SharedBundles = new HashSet<string>();

        public static string persistentDataPath
        {
            get { return Application.persistentDataPath + "/"; }
        }

        public static string persistentDataWWWPath
        {
            get { return "file://" + persistentDataPath; }
        }

        public static string bundleDataPath
        {
            get { return persistentDataPath + "bundle/"; }
        }

        public static string bundleDataWWWPath
        {
            get { return "file://" + bundleDataPath; }
        }

        public static string streamingAssetsPath
        {
            get { return Application.streamingAssetsPath + "/"; }
        }

        public static string streamingAssetsWWWPath
        {
            get { return "file://" + streamingAssetsPath; }
        }

        /// <summary>
        /// Opens the shared config bundle, then calls func.
        /// </summary>
        public void initialize(Action func)
        {
            GetSharedBundle(SharedConfigBundle);
            if (func != null)
            {
                func();
            }
        }

        /// <summary>
        /// The bundle file under bundleDataPath, opened once; null when no such bundle was installed.
        /// A shared bundle survives UnLoadAllBundle.
        /// </summary>
        public AssetBundle LoadBundle(string name, bool isShared)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string bundleName = name.ToLower();
            AssetBundle bundle;
            if (!m_Bundles.TryGetValue(bundleName, out bundle) || bundle == null)
            {
                string path = bundleDataPath + bundleName;
                bundle = File.Exists(path) ? AssetBundle.LoadFromFile(path) : null;
                if (bundle == null)
                {
                    return null;
                }
                m_Bundles[bundleName] = bundle;
            }
            if (isShared)
            {
                m_SharedBundles.Add(bundleName);
            }
            return bundle;
        }

        public AssetBundle GetBundle(string name)
        {
            AssetBundle bundle;
            m_Bundles.TryGetValue(name.ToLower(), out bundle);
            return bundle;
        }

        public AssetBundle GetSharedBundle(string name)
        {
            return LoadBundle(name, true);
        }

        /// <summary>
        /// The stand-in bundles record no dependencies.
        /// </summary>
        public string[] GetBundleDependencies(string name)
        {
            return new string[0];
        }

        public void UnLoadBundle(string name)
        {
            string bundleName = name.ToLower();
            AssetBundle bundle;
            if (m_Bundles.TryGetValue(bundleName, out bundle))
            {
                m_Bundles.Remove(bundleName);
                m_SharedBundles.Remove(bundleName);
                if (bundle != null)
                {
                    bundle.Unload(false);
                }
            }
        }

        /// <summary>
        /// Unloads every bundle but the shared ones.
        /// </summary>
        public void UnLoadAllBundle()
        {
            List<string> names = new List<string>(m_Bundles.Keys);
            for (int i = 0; i < names.Count; i++)
            {
                if (!m_SharedBundles.Contains(names[i]))
                {
                    UnLoadBundle(names[i]);
                }
            }
        }

        /// <summary>
        /// Asset assetName of bundle bundleName; from Resources (a placeholder for art) when the bundle
        /// does not ship.
        /// </summary>
        public T LoadFromBundle<T>(string bundleName, string assetName) where T : UnityEngine.Object
        {
            AssetBundle bundle = LoadBundle(bundleName, false);
            if (bundle == null)
            {
                return Resources.Load<T>(assetName);
            }
            return bundle.LoadAsset<T>(assetName);
        }

        /// <summary>
        /// The prefab named name from the bundle of the same name.
        /// </summary>
        public GameObject LoadGameObject(string name)
        {
            return LoadFromBundle<GameObject>(name, name);
        }

        /// <summary>
        /// The prefab assetName from bundle bundleName (a bundle holding several prefabs).
        /// </summary>
        public GameObject LoadBatchGameObject(string bundleName, string assetName)
        {
            return LoadFromBundle<GameObject>(bundleName, assetName);
        }

        public GameObject GetSharedGameObject(string name)
        {
            GetSharedBundle(SharedPrefabBundle);
            return LoadFromBundle<GameObject>(SharedPrefabBundle, name);
        }

        public Texture GetSharedTexture(string name)
        {
            GetSharedBundle(SharedTextureBundle);
            return LoadFromBundle<Texture>(SharedTextureBundle, name);
        }

        public Texture LoadTexture(string name)
        {
            return LoadFromBundle<Texture>(name, name);
        }

        public Texture LoadPlayerHeadTexture(string name)
        {
            return LoadFromBundle<Texture>("playerhead", name);
        }

        /// <summary>
        /// The atlas prefab named name, from the bundle of the same name; null when the prefab carries
        /// no UIAtlas (a placeholder).
        /// </summary>
        public UIAtlas LoadAtlas(string name)
        {
            GameObject go = LoadGameObject(name);
            return go != null ? go.GetComponent<UIAtlas>() : null;
        }

        public Font LoadFont(string name)
        {
            return LoadFromBundle<Font>(name, name);
        }

        /// <summary>
        /// The current language's version of an atlas: "&lt;language&gt;&lt;name&gt;".
        /// </summary>
        public UIAtlas LoadLanguageAtlas(string name)
        {
            return LoadAtlas(Localization.language + name);
        }

        public UIAtlas GetCurLanguageUIAtlas()
        {
            return LoadLanguageAtlas("UI");
        }

        public Font GetCurLanguageFont()
        {
            return LoadFont(Localization.language + "Font");
        }

        /// <summary>
        /// A text file of the language bundle (e.g. "EnglishCustom.json"); null when absent.
        /// </summary>
        public TextAsset LoadLanguageTextAsset(string name)
        {
            AssetBundle bundle = GetSharedBundle(LanguageBundle);
            if (bundle == null)
            {
                return null;
            }
            return bundle.LoadAsset(name) as TextAsset;
        }

        /// <summary>
        /// The bytes of the localisation text for language ("&lt;language&gt;.txt" in the language
        /// bundle); null when there is none.
        /// </summary>
        public byte[] LoadLanguageAsset(string language)
        {
            TextAsset text = LoadLanguageTextAsset(language + ".txt");
            return text != null ? text.bytes : null;
        }

        public static string PlayerPrefsGetString(string key, string defaultValue)
        {
            return PlayerPrefs.GetString(key, defaultValue);
        }

        public static void PlayerPrefsSetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
            PlayerPrefs.Save();
        }

        public static int PlayerPrefsGetInt(string key, int defaultValue)
        {
            return PlayerPrefs.GetInt(key, defaultValue);
        }

        public static void PlayerPrefsSetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }

        public static float PlayerPrefsGetFloat(string key, float defaultValue)
        {
            return PlayerPrefs.GetFloat(key, defaultValue);
        }

        public static void PlayerPrefsSetFloat(string key, float value)
        {
            PlayerPrefs.SetFloat(key, value);
            PlayerPrefs.Save();
        }
    }
}
