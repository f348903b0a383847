using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using LuaFramework.Manager;

namespace LuaFramework
{
    /// <summary>
    /// The C# side of a Lua-driven object. Calls go to the Lua table named after the GameObject
    /// (CallMethod("Start") on "BagPanel" calls BagPanel.Start). Once OnInit has run, Lua's Awake,
    /// Start and OnDestroy follow the component's. Prefabs that Lua asks for by name (GetGameObject)
    /// come from the bundle given to OnInit, from the bundle m_PrefabNameToResName names for them, or
    /// else from the module's bundle.
    /// </summary>
    public class LuaBehaviour : View
    {
        /// <summary>
        /// Prefab name to the bundle that holds it, for prefabs kept outside the behaviour's own bundle.
        /// </summary>
        public static Dictionary<string, string> m_PrefabNameToResName = new Dictionary<string, string>();

        public bool initialize = false;

        private string m_ModuleName;
        private string m_LuaName;
        private AssetBundle m_Bundle;

        private Dictionary<GameObject, LuaFunction> m_Buttons = new Dictionary<GameObject, LuaFunction>();
        private Dictionary<string, LuaFunction> m_Messages = new Dictionary<string, LuaFunction>();
        private Dictionary<string, LuaFunction> m_Sockets = new Dictionary<string, LuaFunction>();
        private List<TimerBehaviour> m_Timers = new List<TimerBehaviour>();

        private NetworkManager m_NetMgr;
        private ControlManager m_CtrlMgr;
        private NotificationManager m_NotificationMgr;
        private SceneManager m_SceneMgr;

        protected NetworkManager NetManager
        {
            get
            {
                if (m_NetMgr == null)
                {
                    m_NetMgr = facade.GetManager<NetworkManager>(ManagerName.Network);
                }
                return m_NetMgr;
            }
        }

        protected ControlManager CtrlManager
        {
            get
            {
                if (m_CtrlMgr == null)
                {
                    m_CtrlMgr = facade.GetManager<ControlManager>(ManagerName.Control);
                }
                return m_CtrlMgr;
            }
        }

        protected NotificationManager NotificationManager
        {
            get
            {
                if (m_NotificationMgr == null)
                {
                    m_NotificationMgr = facade.GetManager<NotificationManager>(ManagerName.Notification);
                }
                return m_NotificationMgr;
            }
        }

        protected SceneManager SceneManager
        {
            get
            {
                if (m_SceneMgr == null)
                {
                    m_SceneMgr = facade.GetManager<SceneManager>(ManagerName.Scene);
                }
                return m_SceneMgr;
            }
        }

        /// <summary>
        /// The Lua table this behaviour calls: the prefab name given to OnInit, else the object's name.
        /// </summary>
        string LuaName
        {
            get { return string.IsNullOrEmpty(m_LuaName) ? gameObject.name : m_LuaName; }
        }

        public void OnInit(string name)
        {
            OnInit(name, (AssetBundle)null, null);
        }

        public void OnInit(string name, AssetBundle bundle)
        {
            OnInit(name, bundle, null);
        }

        /// <summary>
        /// resName names the bundle that holds this behaviour's prefabs.
        /// </summary>
        public void OnInit(string name, string resName)
        {
            OnInit(name, ResManager.LoadBundle(resName, false), null);
        }

        public void OnInit(string name, AssetBundle bundle, string prefabName)
        {
            m_ModuleName = name;
            m_Bundle = bundle;
            m_LuaName = prefabName;
            initialize = true;
            CallLuaEvent("Awake", gameObject);
        }

        void Start()
        {
            if (initialize)
            {
                CallLuaEvent("Start");
            }
        }

        /// <summary>
        /// Awake, Start and OnDestroy reach Lua only when its table has the function.
        /// </summary>
        void CallLuaEvent(string func, params object[] args)
        {
            LuaScriptMgr luaMgr = LuaManager;
            LuaFunction luaFunc = luaMgr != null ? luaMgr.GetLuaFunction(LuaName + "." + func) : null;
            if (luaFunc != null)
            {
                luaFunc.Call(args);
                luaFunc.Dispose();
            }
        }

        /// <summary>
        /// Calls the Lua function &lt;table&gt;.&lt;func&gt;; null when Lua is not running.
        /// </summary>
        public object[] CallMethod(string func, params object[] args)
        {
            return Util.CallMethod(LuaName, func, args);
        }

        public GameObject GetGameObject(string name)
        {
            string resName;
            if (m_PrefabNameToResName != null && m_PrefabNameToResName.TryGetValue(name, out resName))
            {
                return ResManager.LoadBatchGameObject(resName, name);
            }
            if (m_Bundle != null)
            {
                return Util.LoadAsset(m_Bundle, name);
            }
            return Util.LoadModulePrefab(m_ModuleName, name);
        }

        public GameObject GetSharedGameObject(string name)
        {
            return ResManager.GetSharedGameObject(name);
        }

        public string GetLang(string key)
        {
            return Localization.Get(key);
        }

        public string GetLang(string key, params object[] args)
        {
            return Localization.Format(key, args);
        }

        /// <summary>
        /// A click on go calls func with go; a second AddClick on the same object replaces the first.
        /// </summary>
        public void AddClick(GameObject go, LuaFunction func)
        {
            if (go == null || func == null) return;
            LuaFunction old;
            if (m_Buttons.TryGetValue(go, out old) && old != func)
            {
                old.Dispose();
            }
            m_Buttons[go] = func;
            UIEventListener.Get(go).onClick = delegate (GameObject o)
            {
                func.Call(o);
            };
        }

        public void ClearClick()
        {
            foreach (KeyValuePair<GameObject, LuaFunction> de in m_Buttons)
            {
                if (de.Key != null)
                {
                    UIEventListener.Get(de.Key).onClick = null;
                }
                de.Value.Dispose();
            }
            m_Buttons.Clear();
        }

        /// <summary>
        /// func is called with the body of every facade message of that name.
        /// </summary>
        public void AddMessage(string name, LuaFunction func)
        {
            m_Messages[name] = func;
            RegisterMessage(new List<string> { name });
        }

        public void RemoveMessage(string name)
        {
            LuaFunction func;
            if (m_Messages.TryGetValue(name, out func))
            {
                m_Messages.Remove(name);
                func.Dispose();
            }
            // The socket routes still need "NetDispatchMessage" while any is left.
            if (name != NotiConst.NET_DISPATCH || m_Sockets.Count == 0)
            {
                RemoveMessage(new List<string> { name });
            }
        }

        public void ClearMessage()
        {
            List<string> names = new List<string>(m_Messages.Keys);
            for (int i = 0; i < names.Count; i++)
            {
                RemoveMessage(names[i]);
            }
        }

        /// <summary>
        /// func is called with the data of every reply or push of that route (NetworkManager passes
        /// them to the facade as "NetDispatchMessage").
        /// </summary>
        public void AddOnSocket(string route, LuaFunction func)
        {
            m_Sockets[route] = func;
            RegisterMessage(new List<string> { NotiConst.NET_DISPATCH });
        }

        public void RemoveOnSocket(string route)
        {
            LuaFunction func;
            if (m_Sockets.TryGetValue(route, out func))
            {
                m_Sockets.Remove(route);
                func.Dispose();
            }
            if (m_Sockets.Count == 0 && !m_Messages.ContainsKey(NotiConst.NET_DISPATCH))
            {
                RemoveMessage(new List<string> { NotiConst.NET_DISPATCH });
            }
        }

        public override void OnMessage(IMessage message)
        {
            LuaFunction func;
            if (message.Name == NotiConst.NET_DISPATCH)
            {
                NetEventBase ev = message.Body as NetEventBase;
                if (ev != null && m_Sockets.TryGetValue(ev.eventName, out func))
                {
                    func.Call(ev.eventData);
                }
            }
            if (m_Messages.TryGetValue(message.Name, out func))
            {
                func.Call(message.Body);
            }
        }

        /// <summary>
        /// func runs every interval seconds until ClearTimers (or the object is destroyed).
        /// </summary>
        public void AddTimer(float interval, LuaFunction func)
        {
            AddTimer(interval, -1, func);
        }

        /// <summary>
        /// func runs every interval seconds, loop times (0 or less: until ClearTimers).
        /// </summary>
        public void AddTimer(float interval, int loop, LuaFunction func)
        {
            TimerBehaviour timer = TimerBehaviour.Create(func);
            m_Timers.Add(timer);
            TimerManager.AddTimer(interval, loop, timer);
        }

        public void ClearTimers()
        {
            TimerManager timerMgr = TimerManager;
            for (int i = 0; i < m_Timers.Count; i++)
            {
                if (timerMgr != null)
                {
                    timerMgr.RemoveTimer(m_Timers[i]);
                }
                else
                {
                    m_Timers[i].TimerDestory();
                }
            }
            m_Timers.Clear();
        }

        TimerManager TimerManager
        {
            get { return facade.GetManager<TimerManager>(ManagerName.Timer); }
        }

        void OnDestroy()
        {
            ClearClick();
            ClearMessage();
            m_Sockets.Clear();
            RemoveMessage(new List<string> { NotiConst.NET_DISPATCH });
            ClearTimers();
            if (initialize)
            {
                CallLuaEvent("OnDestroy");
            }
        }
    }
}
