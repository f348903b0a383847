namespace Fight
{
    /// <summary>
    /// The wall fires its cannon: the attack animation's "attack" event launches the shell
    /// (CityWall.OnDamage); the wall stands again when the animation ends.
    /// </summary>
    public class CityAttackState : RoleState
    {
        public CityAttackState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "CityAttackState";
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
