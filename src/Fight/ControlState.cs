namespace Fight
{
    /// <summary>
    /// The unit is moved by someone else (carried by a transport or bus, or held at the end of
    /// the battle): it stands and takes no decision of its own.
    /// </summary>
    public class ControlState : RoleState
    {
        public ControlState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "ControlState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Stand();
        }
    }
}
