using System.Collections.Generic;

/// <summary>
/// Values one screen leaves for the next (for example the soldier an evolve screen opens with).
/// One store per value type, keyed by name. A missing key reads as the type's default: 0, false,
/// or null for strings and lists. The store lives as long as the process; nothing clears it.
/// </summary>
public class SceneShardData
{
    private static SceneShardData m_Instance = null;

    private Dictionary<string, int> m_Ints = new Dictionary<string, int>();
    private Dictionary<string, float> m_Floats = new Dictionary<string, float>();
    private Dictionary<string, string> m_Strings = new Dictionary<string, string>();
    private Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
    private Dictionary<string, List<int>> m_IntLists = new Dictionary<string, List<int>>();
    private Dictionary<string, List<float>> m_FloatLists = new Dictionary<string, List<float>>();
    private Dictionary<string, List<string>> m_StringLists = new Dictionary<string, List<string>>();

    public static SceneShardData GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new SceneShardData();
        }
        return m_Instance;
    }

    public void SetInt(string key, int value)
    {
        m_Ints[key] = value;
    }

    public int GetInt(string key)
    {
        int value;
        m_Ints.TryGetValue(key, out value);
        return value;
    }

    /// <summary>
    /// Adds to the stored value; a missing key starts from 0.
    /// </summary>
    public void AddInt(string key, int value)
    {
        m_Ints[key] = GetInt(key) + value;
    }

    public void DeleteInt(string key)
    {
        m_Ints.Remove(key);
    }

    public void SetFloat(string key, float value)
    {
        m_Floats[key] = value;
    }

    public float GetFloat(string key)
    {
        float value;
        m_Floats.TryGetValue(key, out value);
        return value;
    }

    public void DeleteFloat(string key)
    {
        m_Floats.Remove(key);
    }

    public void SetString(string key, string value)
    {
        m_Strings[key] = value;
    }

    public string GetString(string key)
    {
        string value;
        m_Strings.TryGetValue(key, out value);
        return value;
    }

    public void DeleteString(string key)
    {
        m_Strings.Remove(key);
    }

    public void SetBool(string key, bool value)
    {
        m_Bools[key] = value;
    }

    public bool GetBool(string key)
    {
        bool value;
        m_Bools.TryGetValue(key, out value);
        return value;
    }

    /// <summary>
    /// Lists are stored by reference, so the caller's list and the stored one are the same object.
    /// </summary>
    public void SetIntList(string key, List<int> value)
    {
        m_IntLists[key] = value;
    }

    public List<int> GetIntList(string key)
    {
        List<int> value;
        m_IntLists.TryGetValue(key, out value);
        return value;
    }

    public void DeleteIntList(string key)
    {
        m_IntLists.Remove(key);
    }

    public void SetFloatList(string key, List<float> value)
    {
        m_FloatLists[key] = value;
    }

    public List<float> GetFloatList(string key)
    {
        List<float> value;
        m_FloatLists.TryGetValue(key, out value);
        return value;
    }

    public void DeleteFloatList(string key)
    {
        m_FloatLists.Remove(key);
    }

    public void SetStringList(string key, List<string> value)
    {
        m_StringLists[key] = value;
    }

    public List<string> GetStringList(string key)
    {
        List<string> value;
        m_StringLists.TryGetValue(key, out value);
        return value;
    }

    public void DeleteStringList(string key)
    {
        m_StringLists.Remove(key);
    }
}
