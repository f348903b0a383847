using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Base of the cocos2d-style actions run by ActionManager: an action is started on a target
    /// object, stepped with the frame time until it is done, and then dropped by the manager.
    /// </summary>
    public class Action
    {
        protected GameObject m_Target = null;
        protected Transform m_Transform = null;

        public GameObject Target
        {
            get { return m_Target; }
        }

        /// <summary>
        /// Called once before the first step; actions that read a start value take it here.
        /// </summary>
        public virtual void StartWithTarget(GameObject target)
        {
            m_Target = target;
            m_Transform = target != null ? target.transform : null;
        }

        public virtual void Step(float dt)
        {
        }

        public virtual bool IsDone()
        {
            return true;
        }

        public virtual void Stop()
        {
        }
    }

    /// <summary>
    /// An action that lasts a fixed time; Update receives the elapsed fraction 0..1.
    /// </summary>
    public class ActionInterval : Action
    {
        protected float m_Duration = 0f;
        protected float m_Elapsed = 0f;

        public float Duration
        {
            get { return m_Duration; }
        }

        protected void InitWithDuration(float duration)
        {
            m_Duration = duration;
        }

        public override void StartWithTarget(GameObject target)
        {
            base.StartWithTarget(target);
            m_Elapsed = 0f;
        }

        public override void Step(float dt)
        {
            m_Elapsed += dt;
            // A zero duration finishes on the first step.
            float t = m_Duration > 0f ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1f;
            Update(t);
        }

        public override bool IsDone()
        {
            return m_Elapsed >= m_Duration;
        }

        /// <summary>
        /// Applies the state at fraction t of the duration.
        /// </summary>
        public virtual void Update(float t)
        {
        }
    }
}
