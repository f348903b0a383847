using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Runs the actions of the object it sits on: each frame every running action is stepped by
    /// Time.deltaTime, and finished actions are dropped.
    /// </summary>
    public class ActionManager : MonoBehaviour
    {
        private class ActionEntry
        {
            public Action action;
            public bool paused;
        }

        private List<ActionEntry> m_Actions = new List<ActionEntry>();

        /// <summary>
        /// Starts the action on this object; a paused action keeps its place but is not stepped.
        /// </summary>
        public void AddAction(Action action, bool paused)
        {
            if (action == null)
            {
                return;
            }
            action.StartWithTarget(gameObject);
            ActionEntry entry = new ActionEntry();
            entry.action = action;
            entry.paused = paused;
            m_Actions.Add(entry);
        }

        public void RunAction(Action action)
        {
            AddAction(action, false);
        }

        public void RemoveAction(Action action)
        {
            for (int i = 0; i < m_Actions.Count; i++)
            {
                if (m_Actions[i].action == action)
                {
                    m_Actions[i].action.Stop();
                    m_Actions.RemoveAt(i);
                    return;
                }
            }
        }

        public void RemoveAllActions()
        {
            List<ActionEntry> entries = new List<ActionEntry>(m_Actions);
            m_Actions.Clear();
            for (int i = 0; i < entries.Count; i++)
            {
                entries[i].action.Stop();
            }
        }

        void Update()
        {
            float dt = Time.deltaTime;
            // A step may add or remove actions (a CallFunc can run a new action or destroy the
            // object), so the frame works on a copy and skips entries removed meanwhile.
            List<ActionEntry> entries = new List<ActionEntry>(m_Actions);
            for (int i = 0; i < entries.Count; i++)
            {
                ActionEntry entry = entries[i];
                if (entry.paused || !m_Actions.Contains(entry))
                {
                    continue;
                }
                entry.action.Step(dt);
                if (this == null)
                {
                    // The object was destroyed by the action.
                    return;
                }
                if (entry.action.IsDone())
                {
                    m_Actions.Remove(entry);
                }
            }
        }
    }
}
