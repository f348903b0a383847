using System;
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

/// <summary>
/// Holds the commands (message name to command type), the managers (name to object) and the views
/// that listen to a message name. SendMessageCommand runs the command registered under the name, if
/// any, and hands the message to every listening view; a name nobody handles is dropped.
/// </summary>
public class Facade
{
    private Dictionary<string, Type> m_CommandMap = new Dictionary<string, Type>();

    private Dictionary<string, object> m_Managers = new Dictionary<string, object>();

    private Dictionary<string, List<View>> m_ViewMap = new Dictionary<string, List<View>>();

    private GameObject m_GameManager;

    protected Facade()
    {
        InitFramework();
    }

    protected virtual void InitFramework()
    {
    }

    /// <summary>
    /// The "GameManager" object that GlobalGenerator creates; the manager components live on it.
    /// </summary>
    GameObject AppGameManager
    {
        get
        {
            if (m_GameManager == null)
            {
                m_GameManager = GameObject.Find(ManagerName.Game);
            }
            return m_GameManager;
        }
    }

    public void RegisterCommand(string commandName, Type commandType)
    {
        m_CommandMap[commandName] = commandType;
    }

    public void RemoveMultiCommand(params string[] commandNames)
    {
        for (int i = 0; i < commandNames.Length; i++)
        {
            m_CommandMap.Remove(commandNames[i]);
        }
    }

    /// <summary>
    /// The command runs first, then the views in the order they registered for the name.
    /// </summary>
    public void SendMessageCommand(string message, object body = null)
    {
        Message msg = new Message(message, body);
        Type commandType;
        if (m_CommandMap.TryGetValue(message, out commandType))
        {
            ICommand command = (ICommand)Activator.CreateInstance(commandType);
            command.Execute(msg);
        }

        List<View> views;
        if (m_ViewMap.TryGetValue(message, out views))
        {
            // A copy, so a view may add or remove listeners while it handles the message.
            View[] listeners = views.ToArray();
            for (int i = 0; i < listeners.Length; i++)
            {
                if (listeners[i] != null)
                {
                    listeners[i].OnMessage(msg);
                }
            }
        }
    }

    public void RegisterMessage(View view, List<string> messages)
    {
        for (int i = 0; i < messages.Count; i++)
        {
            List<View> views;
            if (!m_ViewMap.TryGetValue(messages[i], out views))
            {
                views = new List<View>();
                m_ViewMap[messages[i]] = views;
            }
            if (!views.Contains(view))
            {
                views.Add(view);
            }
        }
    }

    public void RemoveMessage(View view, List<string> messages)
    {
        for (int i = 0; i < messages.Count; i++)
        {
            List<View> views;
            if (m_ViewMap.TryGetValue(messages[i], out views))
            {
                views.Remove(view);
            }
        }
    }

    public void AddManager(string typeName, object obj)
    {
        m_Managers[typeName] = obj;
    }

    /// <summary>
    /// Adds the manager component to the "GameManager" object (once) and registers it under the name.
    /// </summary>
    public T AddManager<T>(string typeName) where T : Component
    {
        object result;
        if (m_Managers.TryGetValue(typeName, out result) && result as T != null)
        {
            return (T)result;
        }
        T c = AppGameManager.AddComponent<T>();
        m_Managers[typeName] = c;
        return c;
    }

    /// <summary>
    /// Null when nothing is registered under the name (or it is not a T).
    /// </summary>
    public T GetManager<T>(string typeName) where T : class
    {
        object result;
        if (!m_Managers.TryGetValue(typeName, out result))
        {
            return null;
        }
        return result as T;
    }
}
