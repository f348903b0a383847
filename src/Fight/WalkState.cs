namespace Fight
{
    /// <summary>
    /// A unit walks along its lane toward the enemy until its front target is in range, then
    /// stands (and from there attacks). It also stops when it may not move or reaches the lane
    /// end.
    /// </summary>
    public class WalkState : RoleState
    {
        public WalkState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "WalkState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Walk();
        }

        public override void Execute(float dt)
        {
            if (!m_own.Info.GetCanMove())
            {
                m_own.ChangeState(StandState.ClassName());
                return;
            }
            Role target = StateHelper.GetTarget(m_own);
            if (target != null && StateHelper.IsInRange(m_own, target))
            {
                if (StateHelper.CanAttack(m_own))
                {
                    m_own.ChangeState(AttackState.ClassName());
                }
                else
                {
                    m_own.ChangeState(StandState.ClassName());
                }
                return;
            }
            if (!StateHelper.Walk(m_own, dt))
            {
                m_own.ChangeState(StandState.ClassName());
            }
        }
    }
}
