/*
 * Wraps a delegate as an action that fires it on the first Step and reports done from then on, so
 * it can sit in a sequence as an instant callback. StartWithTarget clears the flag, which lets the
 * same instance run again.
 */
namespace Fight
{
    /// <summary>
    /// Calls a function once, on its first step.
    /// </summary>
    public class CallFunc : Action
    {
        private System.Action m_Func = null;
        private bool m_Done = false;

        public static CallFunc Create(System.Action func)
        {
            CallFunc action = new CallFunc();
            action.m_Func = func;
            return action;
        }

        public override void StartWithTarget(UnityEngine.GameObject target)
        {
            base.StartWithTarget(target);
            m_Done = false;
        }

        public override void Step(float dt)
        {
            if (m_Done)
            {
                return;
            }
            m_Done = true;
            // A null function still marks the action done, so a sequence holding it moves on.
            if (m_Func != null)
            {
                m_Func();
            }
        }

        public override bool IsDone()
        {
            return m_Done;
        }
    }
}
