namespace Fight
{
    /// <summary>
    /// Knock-back of the lane battle: the hurt animation plays while the server keeps the
    /// position; the unit stands when it ends.
    /// </summary>
    public class PVPRepelState : RoleState
    {
        public PVPRepelState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "PVPRepelState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Attacked();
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
