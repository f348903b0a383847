namespace Fight
{
    /// <summary>
    /// Stand state of the server-driven lane battle (and of food towers): the role only shows its
    /// stand look; the server decides when it walks or attacks.
    /// </summary>
    public class PVPStandState : RoleState
    {
        public PVPStandState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "PVPStandState";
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
