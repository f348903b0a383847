/*
 * Loading-task subclasses. LoadingNetData, like the base class, never finishes on its own.
 * LoadingNetEventData adds up frame time, and once the total exceeds its interval it marks itself
 * finished and invokes its callback.
 */
using System.Runtime.CompilerServices;
using UnityEngine;


public class LoadingNetData : LoadingDataBase
{ 
    public LoadingNetData()
    {

    }

    /// <summary>
    /// The new keyword hides the base static Create, so the returned type depends on which class
    /// name the call uses.
    /// </summary>
    public static new LoadingNetData Create(string questName)
    {
        LoadingNetData loading = new LoadingNetData();
        if (loading != null && loading.Init(questName))
        {
            return loading;
        }
        else
        {
            return null;
        }
    }

    public override bool Init(string questName)
    {
        m_QuestName = questName;
        return true;
    }

    public override void Update(float dt)
    { 

    }
}

public class LoadingNetEventData : LoadingNetData
{
    private float m_LifeTime = 0;
    private float m_Interval = 0;
    private CallBack m_OnEvent;

    public LoadingNetEventData()
    {

    }

    public static new LoadingNetEventData Create(string questName, float interval, CallBack func)
    {
        LoadingNetEventData loading = new LoadingNetEventData();
        if (loading != null && loading.Init(questName, interval, func))
        {
            return loading;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Overload, not override; base.Init stores the quest name before the interval and callback are
    /// kept.
    /// </summary>
    public bool Init(string questName, float interval, CallBack func)
    {
        base.Init(questName);
        m_Interval = interval; 
        m_OnEvent = func; 
        return true;
    }

    public override void Update(float dt)
    {
        // Once finished, later Update calls return here, so the callback fires only once.
        if (m_IsFinish) { return; }
        m_LifeTime = m_LifeTime + dt;
        // The comparison is strict: with interval 8 and dt 0.5, the total is 8.0 after 16 frames,
        // which is not enough, and the callback fires on the 17th frame at 8.5.
        if (m_LifeTime > m_Interval)
        {
            // The flag is set before the callback, so a callback that calls Update again returns
            // early.
            m_IsFinish = true;
            if (m_OnEvent != null)
            {
                m_OnEvent();
            }
        }
    }
};
