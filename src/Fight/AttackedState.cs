namespace Fight
{
    /// <summary>
    /// A wall, tower or treasure takes a hit: it plays its hurt animation and returns to its
    /// default state when that ends.
    /// </summary>
    public class AttackedState : RoleState
    {
        public AttackedState(Role own) : base(own)
        {
        }

        public static string ClassName()
        {
            return "AttackedState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Attacked();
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
