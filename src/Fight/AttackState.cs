namespace Fight
{
    /// <summary>
    /// One attack of a unit: it takes its front target, starts the attack cooldown and plays the
    /// attack animation, whose "attack" event deals the hit (Soldier.OnDamage). When the
    /// animation ends the unit goes back to its default state.
    /// </summary>
    public class AttackState : RoleState
    {
        public AttackState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "AttackState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            Role target = StateHelper.GetTarget(m_own);
            m_own.mTarget.Reset();
            if (target != null)
            {
                m_own.mTarget.SetTarget(m_own.Info.TrackLine, target);
            }
            m_own.m_isCanAttack = false;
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
