namespace Fight
{
    /// <summary>
    /// Global state of a unit: every frame, whatever the current state, a unit whose HP has
    /// reached zero is switched to DeadState.
    /// </summary>
    public class CheckDeadState : RoleState
    {
        public CheckDeadState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "CheckDeadState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Execute(float dt)
        {
            if (m_own.Info.CurHP <= 0f && m_own.GetCurrentName() != DeadState.ClassName())
            {
                m_own.ChangeState(DeadState.ClassName());
            }
        }
    }
}
