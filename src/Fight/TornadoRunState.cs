namespace Fight
{
    /// <summary>
    /// Caught by a tornado: the unit runs in place while the tornado skill drags it.
    /// </summary>
    public class TornadoRunState : RoleState
    {
        public TornadoRunState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "TornadoRunState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Walk();
        }
    }
}
