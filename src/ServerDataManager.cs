/*
 * Loads the list of game servers from a bundled INI-style config and keeps it in one shared
 * instance. LoadServerConfig reads the server count, then builds a ServerData for each numbered
 * section that exists. Lookups by ID then search that list. OperatorsConfig holds a compile-time
 * choice of operator region.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaFramework.Manager;

public class OperatorsConfig
{
    #region 多国部署运营商配置
    public enum Operators
    {
        //默认运营商
        China = 0,

        //越南运营商
        SoutheastAsia = 1,
    }

    //游戏运营商配置
    public const OperatorsConfig.Operators GameOperators = OperatorsConfig.Operators.China;

    #endregion
}

public class ServerData
{
    public int ID { get; set; }
    public string Name { get; set; }
    public string IP { get; set; }
    public int Port { get; set; }
    public ServerState State { get; set; }    
}


/// <summary>
/// 服务器数据列表管理类
/// </summary>
public class ServerDataManager
{
    public ServerDataManager() { }

    private List<ServerData> m_ServerList = new List<ServerData>();
    /// <summary>
    /// Created the first time GetInstance is called and shared after that.
    /// </summary>
    private static ServerDataManager m_Instance = null;

    /// <summary>
    /// 获取服务器列表
    /// </summary>
    public List<ServerData> ServerDataList
    {
        get { return m_ServerList; }
    }

    /// <summary>
    /// 取得单例对象
    /// </summary>	
    public static ServerDataManager GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new ServerDataManager();
        }
        return m_Instance;
    }

    /// <summary>
    /// 初始化服务器数据
    /// </summary>	
    public void Init()
    {

    }

    /// <summary>
    /// 加载服务器配置列表
    /// </summary>	
    public void LoadServerConfig()
    {
        string fileName = string.Empty;
        fileName = "serverconfig.txt.bytes";
        // Loads the config bytes through DBDataManager and parses them into sections and keys.
        IniParser parser = new IniParser(DBDataManager.LoadConfigData(fileName));
        // "Num" in section "Server" gives N; servers are read from sections "Server1" to
        // "ServerN".
        int serverNum = parser.GetSettingToInt32("Server", "Num");
        // Clearing first means a second load replaces the list rather than adding to it.
        m_ServerList.Clear();
        for (int i = 1; i <= serverNum; ++i)
        {
            ServerData data = GetServerData(parser, "Server" + Convert.ToString(i));
            // Missing sections are skipped, so the list can hold fewer than N entries.
            if (data != null)
            {
                m_ServerList.Add(data);
            }
        }
    }

    /// <summary>
    /// 获取服务器配置表
    /// </summary>	
    public ServerData GetServerDataByID(int id)
    {
        // Returns the first server with that ID, or null if there is none.
        return m_ServerList.Find(obj => obj.ID == id);
    }

    private ServerData GetServerData(IniParser parser, string sectionName)
    {
        if (parser.IsExistSection(sectionName))
        {
            return new ServerData()
            {
                ID = parser.GetSettingToInt32(sectionName, "ID"),
                Name = parser.GetSettingToString(sectionName, "NAME"),
                IP = parser.GetSettingToString(sectionName, "IP"),
                Port = parser.GetSettingToInt32(sectionName, "PORT"),
                State = (ServerState)parser.GetSettingToInt32(sectionName, "STATE")
            };
        }
        return null;
    }
}
