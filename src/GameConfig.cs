/*
 * Process-wide singleton holding the account name and the two most recently used server ids, read
 * from and written to preferences through Util. SaveConfig writes the new values and then calls
 * LoadConfig, so the fields reflect what was stored.
 */
using UnityEngine;
using LuaFramework;

public class GameConfig
{
	public const Operators GameOperators = Operators.China;

    private static GameConfig m_Instance;
    private string m_AccountName = string.Empty;
    private int m_LastServerID1 = 1;
    private int m_LastServerID2 = -1;
	
	// 游戏名字
	public string gameName
	{
		get
		{
            return "石器总动员";
		}
	}


    public static readonly string ServerListConfig = "ServerList.ini";
    public string AccountName { get { return m_AccountName; } }
    public int LastServerID1 { get { return m_LastServerID1; } set { m_LastServerID1 = value; } }
    public int LastServerID2 { get { return m_LastServerID2; } }

    public static GameConfig GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new GameConfig();
        }
        return m_Instance;
    }

    public void LoadConfig()
    {
        int serverID = Util.GetInt("LastServerID1");
        // A stored 0 is ignored, leaving the defaults of 1 and -1 in place.
        if (serverID != 0)
        {
            m_LastServerID1 = serverID;
        }

        serverID = Util.GetInt("LastServerID2");
        if (serverID != 0)
        {
            m_LastServerID2 = serverID;
        }

        m_AccountName = Util.GetString("AccountName");
        // With no stored account, a name is built from "test" plus the first six characters of the
        // device identifier.
        if (m_AccountName == string.Empty)
        {
            m_AccountName = SystemInfo.deviceUniqueIdentifier;
            m_AccountName = m_AccountName.Substring(0, 6);
            m_AccountName = "test" + m_AccountName;
        }
    }

    public void SaveConfig(string accountName, ServerData serverData)
    {
        // Choosing the current last server keeps both ids; choosing another shifts it in, e.g.
        // last ids 3 and 5 with server 7 become 7 and 3.
        if (m_LastServerID1 == serverData.ID)
        {
            Util.SetInt("LastServerID1", m_LastServerID1);
            Util.SetInt("LastServerID2", m_LastServerID2);
        }
        else
        {
            Util.SetInt("LastServerID1", serverData.ID);
            Util.SetInt("LastServerID2", m_LastServerID1);
        }

        // 账号和区服
        if (accountName != string.Empty)
        {
            Util.SetString("AccountName", accountName);
        }
        LoadConfig();
    }
	//Operators
	public enum Operators : int
	{
		China = 0,// 0-中国X
		SoutheastAsia = 1,//1-东南亚,
	}
}
