using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Moves the target's local position by an offset over the duration.
    /// </summary>
    public class MoveBy : MoveTo
    {
        private Vector3 m_Delta = Vector3.zero;

        public static MoveBy Create(float duration, Vector3 delta)
        {
            MoveBy action = new MoveBy();
            action.InitWithDuration(duration);
            action.m_Delta = delta;
            return action;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_EndPos = m_StartPos + m_Delta;
        }
    }
}
