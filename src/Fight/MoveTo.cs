using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Moves the target's local position in a straight line to a point over the duration.
    /// </summary>
    public class MoveTo : ActionInterval
    {
        protected Vector3 m_StartPos = Vector3.zero;
        protected Vector3 m_EndPos = Vector3.zero;

        public static MoveTo Create(float duration, Vector3 position)
        {
            MoveTo action = new MoveTo();
            action.InitWithDuration(duration);
            action.m_EndPos = position;
            return action;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_StartPos = m_Transform.localPosition;
        }

        public override void Update(float t)
        {
            m_Transform.localPosition = Vector3.Lerp(m_StartPos, m_EndPos, t);
        }
    }
}
