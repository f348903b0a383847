/*
 * Base loading task tracked by LoadingDataTip: a named quest with an IsFinish flag. The base
 * Update does nothing and never sets the flag, so a plain instance stays registered until it is
 * removed explicitly. Subclasses override Init and Update to finish on their own.
 */
using System.Runtime.CompilerServices;
using UnityEngine;


public class LoadingDataBase
{
    public delegate void CallBack();

    protected string m_QuestName;
    protected bool m_IsFinish;

    public string QuestName
    {
        get { return m_QuestName; }
    }

    public bool IsFinish
    {
        get { return m_IsFinish; }
    }

    public static LoadingDataBase Create(string questName)
    {
        LoadingDataBase loading = new LoadingDataBase();
        if (loading != null && loading.Init(questName))
        {
            return loading;
        }
        else
        {
            return null;
        }
    }

    public virtual bool Init(string questName)
    {
        m_QuestName = questName;
        return true;     
    }

    public virtual void Update(float dt)
    {
        
    }
}
