namespace Fight
{
    /// <summary>
    /// Walk state of the lane battle: the unit walks along its facing between the server's
    /// position updates, which set its place again.
    /// </summary>
    public class PVPWalkState : RoleState
    {
        public PVPWalkState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "PVPWalkState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Walk();
        }

        public override void Execute(float dt)
        {
            if (m_own.Info.GetCanMove())
            {
                StateHelper.Walk(m_own, dt);
            }
        }
    }
}
