using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Runs a move with sine ease-in: slow at the start, full speed at the end.
    /// </summary>
    public class EaseSineIn : ActionInterval
    {
        private ActionInterval m_Inner = null;

        public static EaseSineIn Create(MoveTo action)
        {
            EaseSineIn ease = new EaseSineIn();
            ease.InitWithDuration(action.Duration);
            ease.m_Inner = action;
            return ease;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_Inner.StartWithTarget(target);
        }

        public override void Update(float t)
        {
            m_Inner.Update(1f - Mathf.Cos(t * Mathf.PI * 0.5f));
        }

        public override void Stop()
        {
            m_Inner.Stop();
        }
    }
}
