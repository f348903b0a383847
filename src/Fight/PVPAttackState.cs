namespace Fight
{
    /// <summary>
    /// Attack state of the lane battle: the server has set the target (mTarget) before switching;
    /// the unit plays its attack, whose event shows the attack effect (PVPSoldier.OnDamage), and
    /// stands when it ends. The damage itself comes from the server.
    /// </summary>
    public class PVPAttackState : RoleState
    {
        public PVPAttackState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "PVPAttackState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Attack();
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
