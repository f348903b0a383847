namespace Fight
{
    /// <summary>
    /// One state of a role's state machine. A state is built for its role (new XxxState(role)),
    /// entered when the machine switches to it, executed every frame while current, and exited
    /// when the machine leaves it. Each state is known by its class name.
    /// </summary>
    public class RoleState
    {
        public Role m_own = null;

        public RoleState()
        {
        }

        public RoleState(Role own)
        {
            m_own = own;
        }

        public virtual void Enter()
        {
        }

        public virtual void Execute(float dt)
        {
        }

        public virtual void Exit()
        {
        }

        public virtual string GetClassName()
        {
            return GetType().Name;
        }
    }
}
