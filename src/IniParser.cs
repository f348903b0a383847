/*
 * Parses INI text once, in the constructor, into a dictionary of sections holding dictionaries of
 * keys, and answers every lookup from it afterwards. Lines before any section header, and lines
 * with no key before '=', are dropped. A repeated section merges into the first one, and a
 * repeated key keeps its last value.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Reads settings from INI text ("[Section]" lines, then "key=value" lines; ';' or '#' start a
/// comment). Section and key names match without regard to case; a missing setting reads as 0 or "".
/// </summary>
public class IniParser
{
    private Dictionary<string, Dictionary<string, string>> m_Sections =
        new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

    public IniParser(string content)
    {
        Dictionary<string, string> section = null;
        // Splits on '\n' only, and the Trim below strips the '\r' of Windows line endings. Null
        // content yields no sections.
        string[] lines = (content ?? string.Empty).Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line[0] == ';' || line[0] == '#')
            {
                continue;
            }
            // A header such as "[ Net ]" gives section "Net", and "[]" gives the empty name.
            if (line[0] == '[' && line[line.Length - 1] == ']')
            {
                string name = line.Substring(1, line.Length - 2).Trim();
                if (!m_Sections.TryGetValue(name, out section))
                {
                    section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    m_Sections[name] = section;
                }
                continue;
            }
            int eq = line.IndexOf('=');
            // eq <= 0 skips lines with no '=' (IndexOf gives -1) or with an empty key such as
            // "=5". A value may be empty: "port=" stores "".
            if (section == null || eq <= 0)
            {
                continue;
            }
            // Only the first '=' splits the line, so "url=a=b" stores key "url" with value "a=b".
            section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
        }
    }

    public bool IsExistSection(string section)
    {
        return m_Sections.ContainsKey(section);
    }

    public string GetSettingToString(string section, string key)
    {
        Dictionary<string, string> values;
        string value;
        if (m_Sections.TryGetValue(section, out values) && values.TryGetValue(key, out value))
        {
            return value;
        }
        return string.Empty;
    }

    public int GetSettingToInt32(string section, string key)
    {
        int value;
        // TryParse leaves 0 when it fails, so a missing key, "" or "abc" all read as 0, while "12"
        // reads as 12.
        int.TryParse(GetSettingToString(section, key), out value);
        return value;
    }
}
