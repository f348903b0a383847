namespace Fight
{
    /// <summary>
    /// Attack state of the lane battle: the server has set the target (mTarget) before switching;
    /// the unit plays its attack, whose event shows the attack effect (PVPSoldier.OnDamage), and
    /// stands when it ends. The damage itself comes from the server. The same as CityAttackState,
    /// under its own name.
    /// </summary>
    public class PVPAttackState : CityAttackState
    {
        public PVPAttackState(Role own) : base(own)
        {
        }

        public static new string ClassName()
        {
            return "PVPAttackState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }
    }
}
