namespace Fight
{
    /// <summary>
    /// Knock-back of the lane battle: the hurt animation plays while the server keeps the
    /// position; the unit stands when it ends. The same as AttackedState, under its own name.
    /// </summary>
    public class PVPRepelState : AttackedState
    {
        public PVPRepelState(Role own) : base(own)
        {
        }

        public static new string ClassName()
        {
            return "PVPRepelState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }
    }
}
