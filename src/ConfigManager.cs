/*
 * Holds client settings as public static fields and fills them from strings such as
 * "key=value;key=value". Language and client type are matched by enum name, and every other key is
 * set by reflection on the field with that name. SetConfig parses the whole string, and SetValue
 * sets one pair.
 */
using System;
using System.Reflection;
using System.Globalization;

/// <summary>
/// 从配置字符串中得到数值
/// </summary>
public class ConfigManager
{
    public enum LanguageType
    {
        Chinese,
        Turkish,
        English,
        Vietnamese
    }

    public enum ClientType
    {
        /// <summary>
        /// 微端
        /// </summary>
        Base,

        China,
        Turkey,
        DianXin,
        BanShu,
        Vietnam,

        SoutheastAsia
    }

    public static string sdk = string.Empty;
    public static ClientType type = ClientType.Base;
    public static LanguageType language = LanguageType.Chinese;
    public static bool allowedChangedLanguage = true;
    public static string bundleIdentifier = string.Empty;
    public static bool smsPay = true;
    public static bool smsPay_migu = false;
    public static bool smsPay_unipay = false;
    public static bool smsPay_dianxin = false;
    
    public static double dailyExpense = 20;
    public static double monthExpense = 40;
    public static int defaultShowHP = 0;
    public static bool fightPackage = true;

    public static int serverId;
    public static bool facebook = false;

    public static string updateWebUrl = "http://192.168.1.179/China/Windows/"; //客户端调试

    /// <summary>
    /// Each non-blank entry must contain '=', because keyAndValue[1] is read without a check; text
    /// after a second '=' is dropped. For example, "serverId=5" becomes SetValue("serverId", "5"),
    /// which sets the int field to 5.
    /// </summary>
    public static void SetConfig(string txt)
    {
        string[] txts = txt.Split(';');
        for (int i = 0; i < txts.Length; i++)
        {
            if (string.IsNullOrEmpty(txts[i].Trim()))
            {
                continue;
            }
            txts[i] = txts[i].Trim();
            string[] keyAndValue = txts[i].Split('=');
            SetValue(keyAndValue[0], keyAndValue[1]);
        }

        // This runs after every entry is applied, so a type=Vietnam entry anywhere in the string
        // turns facebook on.
        if (type == ClientType.Vietnam)
        {
            facebook = true;
        }
    }

    /// <summary>
    /// Caches the class's Type on first use for the reflection lookups in SetValue.
    /// </summary>
    private static Type _type;
    /// <summary>
    /// Logs every pair. Names are compared exactly and case-sensitively, so an unmatched language
    /// or type value leaves the field as it was.
    /// </summary>
    public static void SetValue(string key, string value)
    {
        Debugger.Log("config set " + key + "=" + value);
        switch (key)
        {
            case "language":
                // When language changes are locked, "language" keys are ignored.
                if (!allowedChangedLanguage)
                {
                    break;
                }
                foreach (LanguageType l in Enum.GetValues(typeof(LanguageType)))
                {
                    if (l.ToString() == value)
                    {
                        language = l;
                        break;
                    }
                }
                break;

            case "type":
                foreach (ClientType t in Enum.GetValues(typeof(ClientType)))
                {
                    if (t.ToString() == value)
                    {
                        type = t;
                        break;
                    }
                }
                break;

            default:
                if (_type == null)
                {
                    _type = typeof(ConfigManager);
                }
                // Only public static fields match. A key with no such field is logged as an error
                // and skipped.
                FieldInfo fi = _type.GetField(key, BindingFlags.Public | BindingFlags.Static);
                if (fi == null)
                {
                    Debugger.LogError("config manager no key " + key);
                    break;
                }
                // Only string, double, bool and int fields are written; any other field type is
                // silently left unchanged. A value that fails to parse throws.
                switch (fi.FieldType.ToString())
                {
                    case "System.String":
                        fi.SetValue(null, value);
                        break;

                    case "System.Double":
                        // Parsed with the invariant culture, so "20.5" reads the same in any
                        // locale.
                        fi.SetValue(null, double.Parse(value, CultureInfo.InvariantCulture));
                        break;

                    case "System.Boolean":
                        fi.SetValue(null, bool.Parse(value));
                        break;

                    case "System.Int32":
                        fi.SetValue(null, int.Parse(value));
                        break;
                }
                break;
        }
    }
}
