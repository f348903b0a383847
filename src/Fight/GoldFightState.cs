namespace Fight
{
    /// <summary>
    /// A treasure of the gold-vault battle on its way: it plays its running loop while the
    /// actions its spawner gave it carry it; catching it (CheckCollider) ends the state.
    /// </summary>
    public class GoldFightState : RoleState
    {
        public GoldFightState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "GoldFightState";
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
