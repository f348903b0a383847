using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Runs actions one after the other. When one finishes the next starts in the same frame, so
    /// a CallFunc after a move fires on the frame the move ends.
    /// </summary>
    public class Sequence : Action
    {
        private Action[] m_Actions = null;
        private int m_Index = 0;

        public static Sequence Create(params Action[] actions)
        {
            Sequence sequence = new Sequence();
            sequence.m_Actions = actions;
            return sequence;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_Index = 0;
            if (m_Actions.Length > 0)
            {
                m_Actions[0].StartWithTarget(target);
            }
        }

        public override void Step(float dt)
        {
            while (m_Index < m_Actions.Length)
            {
                Action current = m_Actions[m_Index];
                current.Step(dt);
                if (!current.IsDone())
                {
                    return;
                }
                // The finished step may have destroyed the target (a CallFunc that removes the
                // object); then the rest is dropped.
                if (m_Target == null)
                {
                    m_Index = m_Actions.Length;
                    return;
                }
                m_Index++;
                dt = 0f;
                if (m_Index < m_Actions.Length)
                {
                    m_Actions[m_Index].StartWithTarget(m_Target);
                }
            }
        }

        public override bool IsDone()
        {
            return m_Index >= m_Actions.Length;
        }

        public override void Stop()
        {
            if (m_Index < m_Actions.Length)
            {
                m_Actions[m_Index].Stop();
            }
        }
    }
}
