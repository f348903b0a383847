namespace Fight
{
    /// <summary>
    /// Frozen: the unit shows its stiff pose and does nothing until a buff releases it.
    /// </summary>
    public class StillState : RoleState
    {
        public StillState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "StillState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Hard();
        }
    }
}
