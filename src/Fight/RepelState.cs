using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Knock-back when a unit first drops to half HP: it plays its hurt animation while being
    /// pushed back along the lane, then returns to its default state.
    /// </summary>
    public class RepelState : RoleState
    {
        /// <summary>
        /// How far back a hit unit is pushed, over RepelTime seconds.
        /// </summary>
        public static float RepelDistance = 40f;
        public static float RepelTime = 0.2f;

        public RepelState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "RepelState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Attacked();
            Vector3 pos = m_own.ThisTransform.localPosition;
            float minX = RoleManager.Instance.GetMinX(m_own.Info.TrackLine);
            float maxX = RoleManager.Instance.GetMaxX(m_own.Info.TrackLine);
            float x = Mathf.Clamp(pos.x - StateHelper.GetMoveSign(m_own) * RepelDistance, minX, maxX);
            m_own.RunAction(MoveTo.Create(RepelTime, new Vector3(x, pos.y, pos.z)));
        }

        public override void Execute(float dt)
        {
            if (m_own.IsAnimationFinish())
            {
                m_own.ChangeDefaultState();
            }
        }
    }
}
