/*
 * Copies the inspector's client type, language and fight-package flag into the static
 * ConfigManager on Start, then applies a fixed config string. Finally it restores the language
 * saved in player prefs.
 */
using UnityEngine;

public class ConfigBehaviour : MonoBehaviour
{
    public ConfigManager.ClientType type = ConfigManager.ClientType.Base;
    public ConfigManager.LanguageType language = ConfigManager.LanguageType.Chinese;
    public bool fightPackage;

    // Use this for initialization
    void Start()
    {
        ConfigManager.language = language;
        ConfigManager.type = type;
        ConfigManager.fightPackage = fightPackage;


        {
            string txt = string.Empty;

            // Entries in this string go through SetConfig after the inspector values, so its
            // language and type replace the ones assigned just above.
            txt = "defaultShowHP=1;language=Chinese;type=DianXin;updateWebUrl=http://192.168.1.216:8052/China/;serverId=5;bundleIdentifier=com.veldarex.stonego.nearme.gamecenter.egame;sdk=dianxin";

            if (!string.IsNullOrEmpty(txt))
            {
                ConfigManager.SetConfig(txt);
            }
        }

        // The saved "Language" pref wins; with none saved, the current language name is written
        // back unchanged.
        ConfigManager.SetValue("language", LuaFramework.Manager.ResourcesManager.PlayerPrefsGetString("Language", ConfigManager.language.ToString()));
    }
}
