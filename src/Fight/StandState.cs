namespace Fight
{
    /// <summary>
    /// Default state of a unit: it stands, attacks its front target when that is in range and the
    /// attack has cooled down, and walks on when the target is out of range.
    /// </summary>
    public class StandState : RoleState
    {
        public StandState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "StandState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Stand();
        }

        public override void Execute(float dt)
        {
            Role target = StateHelper.GetTarget(m_own);
            if (target == null)
            {
                return;
            }
            if (StateHelper.IsInRange(m_own, target))
            {
                if (StateHelper.CanAttack(m_own))
                {
                    m_own.ChangeState(AttackState.ClassName());
                }
            }
            else if (m_own.Info.GetCanMove())
            {
                m_own.ChangeState(WalkState.ClassName());
            }
        }
    }
}
