namespace Fight
{
    /// <summary>
    /// Death: the role plays its death, leaves the lane at once so nothing targets it, and is
    /// destroyed (returned to its pool) when the death animation has finished.
    /// </summary>
    public class DeadState : RoleState
    {
        private bool m_Destroyed = false;

        public DeadState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "DeadState";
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
