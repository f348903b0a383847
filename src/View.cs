using System.Collections.Generic;
using UnityEngine;
using LuaFramework;
using LuaFramework.Manager;

/// <summary>
/// Base of the managers and of LuaBehaviour: reaches the facade and the managers every view uses,
/// each looked up by its ManagerName and kept once found. A view hears the facade's messages after
/// RegisterMessage, through OnMessage.
/// </summary>
public class View : MonoBehaviour
{
    private AppFacade m_Facade;
    private LuaScriptMgr m_LuaMgr;
    private ResourcesManager m_ResMgr;
    private DBDataManager m_DBDataMgr;

    public virtual void OnMessage(IMessage message)
    {
    }

    protected AppFacade facade
    {
        get
        {
            if (m_Facade == null)
            {
                m_Facade = AppFacade.Instance;
            }
            return m_Facade;
        }
    }

    protected void RegisterMessage(List<string> messages)
    {
        if (messages == null || messages.Count == 0) return;
        facade.RegisterMessage(this, messages);
    }

    protected void RemoveMessage(List<string> messages)
    {
        if (messages == null || messages.Count == 0) return;
        facade.RemoveMessage(this, messages);
    }

    protected LuaScriptMgr LuaManager
    {
        get
        {
            if (m_LuaMgr == null)
            {
                m_LuaMgr = facade.GetManager<LuaScriptMgr>(ManagerName.Lua);
            }
            return m_LuaMgr;
        }
    }

    protected ResourcesManager ResManager
    {
        get
        {
            if (m_ResMgr == null)
            {
                m_ResMgr = facade.GetManager<ResourcesManager>(ManagerName.Resource);
            }
            return m_ResMgr;
        }
    }

    protected DBDataManager DBDataManager
    {
        get
        {
            if (m_DBDataMgr == null)
            {
                m_DBDataMgr = facade.GetManager<DBDataManager>(ManagerName.DBData);
            }
            return m_DBDataMgr;
        }
    }
}
