// Stand-in for NGUI's Localization: the text table of the current language. Setting `language` loads that
// language's table through loadFunction(language) (or, without one, the TextAsset Resources/<language>),
// in NGUI's two text formats: CSV with a header line "KEY,<Lang1>,<Lang2>,..." (the column named like the
// language is used, else the first one; quoted fields may hold commas and line breaks), or lines
// "key = value". A literal \n in a value becomes a line break. Get returns the key itself for an unknown key.
// Unlike NGUI, the chosen language is not written to PlayerPrefs (the game keeps its own "Language" pref).
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class Localization
{
    public delegate byte[] LoadFunction(string path);

    /// <summary>Reads the raw table of a language; set by the game (DBDataManager.LoadLanguageData).</summary>
    public static LoadFunction loadFunction;

    private static string mLanguage;
    private static Dictionary<string, string> mDictionary = new Dictionary<string, string>();

    public static string language
    {
        get
        {
            EnsureLanguage();
            return mLanguage;
        }
        set
        {
            if (mLanguage == value) return;
            mLanguage = value;
            LoadDictionary(value);
        }
    }

    /// <summary>The text of key in the current language, or key itself when the table has none.</summary>
    public static string Get(string key)
    {
        EnsureLanguage();
        if (key == null) return null;
        string val;
        return mDictionary.TryGetValue(key, out val) ? val : key;
    }

    /// <summary>Get(key) with {0}, {1}, ... filled in from parameters.</summary>
    public static string Format(string key, params object[] parameters)
    {
        return string.Format(Get(key), parameters);
    }

    public static bool Exists(string key)
    {
        EnsureLanguage();
        return key != null && mDictionary.ContainsKey(key);
    }

    /// <summary>Before any language was set, NGUI starts with the saved one (or English).</summary>
    private static void EnsureLanguage()
    {
        if (!string.IsNullOrEmpty(mLanguage)) return;
        mLanguage = PlayerPrefs.GetString("Language", "English");
        LoadDictionary(mLanguage);
    }

    /// <summary>Replaces the table with the language's table; false (table kept) when there is none.</summary>
    private static bool LoadDictionary(string value)
    {
        if (string.IsNullOrEmpty(value)) return false;
        byte[] bytes = null;
        if (loadFunction != null)
        {
            bytes = loadFunction(value);
        }
        else
        {
            TextAsset asset = Resources.Load(value) as TextAsset;
            if (asset != null) bytes = asset.bytes;
        }
        if (bytes == null) return false;
        mDictionary = Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'), value);
        return true;
    }

    private static Dictionary<string, string> Parse(string text, string languageName)
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        int pos = 0;
        List<string> header = ReadCsvLine(text, ref pos);
        if (header != null && header.Count > 1 && header[0].Trim() == "KEY")
        {
            int column = header.FindIndex(h => h.Trim() == languageName);
            if (column < 1) column = 1;
            for (List<string> row = ReadCsvLine(text, ref pos); row != null; row = ReadCsvLine(text, ref pos))
            {
                if (row.Count == 0 || string.IsNullOrEmpty(row[0])) continue;
                string val = column < row.Count ? row[column] : string.Empty;
                dict[row[0]] = val.Replace("\\n", "\n");
            }
            return dict;
        }

        foreach (string raw in text.Split('\n'))
        {
            string line = raw.TrimEnd('\r');
            if (line.Trim().Length == 0 || line.TrimStart().StartsWith("//")) continue;
            int eq = line.IndexOf('=');
            if (eq < 0) continue;
            string key = line.Substring(0, eq).Trim();
            if (key.Length == 0) continue;
            dict[key] = line.Substring(eq + 1).Trim().Replace("\\n", "\n");
        }
        return dict;
    }

    /// <summary>Reads one CSV record at pos; null at the end of the text.</summary>
    private static List<string> ReadCsvLine(string text, ref int pos)
    {
        if (pos >= text.Length) return null;
        List<string> fields = new List<string>();
        StringBuilder sb = new StringBuilder();
        bool quoted = false;
        while (pos < text.Length)
        {
            char c = text[pos++];
            if (quoted)
            {
                if (c == '"')
                {
                    if (pos < text.Length && text[pos] == '"') { sb.Append('"'); pos++; }
                    else quoted = false;
                }
                else sb.Append(c);
            }
            else if (c == '"' && sb.Length == 0) quoted = true;
            else if (c == ',') { fields.Add(sb.ToString()); sb.Length = 0; }
            else if (c == '\n') break;
            else if (c != '\r') sb.Append(c);
        }
        fields.Add(sb.ToString());
        return fields;
    }
}
