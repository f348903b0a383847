namespace Fight
{
    /// <summary>
    /// Death in the lane battle, as told by the server: the unit plays its death, leaves the lane
    /// and is returned to the pool when the animation has finished.
    /// </summary>
    public class PVPDeadState : RoleState
    {
        private bool m_Destroyed = false;

        public PVPDeadState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "PVPDeadState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_Destroyed = false;
            m_own.Dead();
            m_own.Remove();
        }

        public override void Execute(float dt)
        {
            if (!m_Destroyed && m_own.IsAnimationFinish())
            {
                m_Destroyed = true;
                m_own.Destroy();
            }
        }
    }
}
