namespace Fight
{
    /// <summary>
    /// Death in the lane battle, as told by the server: the same as DeadState (the unit plays its death,
    /// leaves the lane and is returned to the pool when the animation has finished), under its own name.
    /// </summary>
    public class PVPDeadState : DeadState
    {
        public PVPDeadState(Role own) : base(own)
        {
        }

        public static new string ClassName()
        {
            return "PVPDeadState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }
    }
}
