using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Moves the target's local position along a cubic Bezier curve from where it stands to the
    /// end point, bent by two control points.
    /// </summary>
    public class BezierTo : ActionInterval
    {
        private Vector3 m_StartPos = Vector3.zero;
        private Vector3 m_EndPos = Vector3.zero;
        private Vector3 m_Control1 = Vector3.zero;
        private Vector3 m_Control2 = Vector3.zero;

        public static BezierTo Create(float duration, Vector3 endPosition, Vector3 controlPoint1, Vector3 controlPoint2)
        {
            BezierTo action = new BezierTo();
            action.InitWithDuration(duration);
            action.m_EndPos = endPosition;
            action.m_Control1 = controlPoint1;
            action.m_Control2 = controlPoint2;
            return action;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_StartPos = m_Transform.localPosition;
        }

        public override void Update(float t)
        {
            m_Transform.localPosition = GetPoint(t);
        }

        /// <summary>
        /// Point of the curve at t: (1-t)^3 P0 + 3(1-t)^2 t C1 + 3(1-t) t^2 C2 + t^3 P1.
        /// </summary>
        public Vector3 GetPoint(float t)
        {
            float u = 1f - t;
            return m_StartPos * (u * u * u)
                + m_Control1 * (3f * u * u * t)
                + m_Control2 * (3f * u * t * t)
                + m_EndPos * (t * t * t);
        }
    }
}
