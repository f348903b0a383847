/*
 * Wraps a BezierTo so that each Step first advances the inner move and then turns the target about
 * z toward the direction it has just moved. The duration is copied from the inner action, while
 * finishing and stopping are passed on to it.
 */
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Runs a Bezier move and turns the target about z so that it points along its path, as a
    /// shell in flight does.
    /// </summary>
    public class RotateWithAction : ActionInterval
    {
        private BezierTo m_Inner = null;
        private Vector3 m_LastPos = Vector3.zero;

        public static RotateWithAction Create(BezierTo action)
        {
            RotateWithAction rotate = new RotateWithAction();
            rotate.InitWithDuration(action.Duration);
            rotate.m_Inner = action;
            return rotate;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_Inner.StartWithTarget(target);
            // This is read after the inner action starts, so the first Step measures movement from
            // the real starting position.
            m_LastPos = m_Transform.localPosition;
        }

        public override void Step(float dt)
        {
            base.Step(dt);
            m_Inner.Step(dt);
            Vector3 pos = m_Transform.localPosition;
            Vector3 delta = pos - m_LastPos;
            // The heading is left alone when x and y have not changed, since Atan2(0,0) would give
            // 0; a delta of (1,1) gives 45 degrees.
            if (delta.x != 0f || delta.y != 0f)
            {
                float angle = Mathf.Atan2(delta.y, delta.x) * Mathf.Rad2Deg;
                m_Transform.localRotation = Quaternion.Euler(0f, 0f, angle);
            }
            // Updated on every step, so each turn follows only the latest movement.
            m_LastPos = pos;
        }

        public override bool IsDone()
        {
            return m_Inner.IsDone();
        }

        public override void Stop()
        {
            m_Inner.Stop();
        }
    }
}
