using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework.Manager
{
    /// <summary>
    /// Runs the timers of LuaBehaviour.AddTimer: each target's TimerUpdate every interval seconds of
    /// game time, a given number of times (0 or less: until removed). A removed or finished timer gets
    /// TimerDestory.
    /// </summary>
    public class TimerManager : View
    {
        class TimerInfo
        {
            public ITimerBehaviour target;
            public float interval;
            public float elapsed;
            public int loop;
        }

        private List<TimerInfo> m_Timers = new List<TimerInfo>();

        public void AddTimer(float interval, int loop, ITimerBehaviour target)
        {
            TimerInfo info = new TimerInfo();
            info.target = target;
            info.interval = interval;
            info.loop = loop;
            m_Timers.Add(info);
        }

        public void RemoveTimer(ITimerBehaviour target)
        {
            for (int i = m_Timers.Count - 1; i >= 0; i--)
            {
                if (m_Timers[i].target == target)
                {
                    m_Timers.RemoveAt(i);
                }
            }
            target.TimerDestory();
        }

        void Update()
        {
            // A copy, so a timer's callback may add or remove timers.
            TimerInfo[] timers = m_Timers.ToArray();
            for (int i = 0; i < timers.Length; i++)
            {
                TimerInfo info = timers[i];
                if (!m_Timers.Contains(info)) continue;

                info.elapsed += Time.deltaTime;
                if (info.elapsed < info.interval) continue;
                info.elapsed -= info.interval;

                info.target.TimerUpdate();
                if (info.loop > 0 && --info.loop == 0 && m_Timers.Remove(info))
                {
                    info.target.TimerDestory();
                }
            }
        }
    }
}
