public class ControllerCommand : ICommand
{
    public ControllerCommand()
    {
    }

    /// <summary>
    /// Does nothing by default; derived commands override it to handle the message.
    /// </summary>
    public virtual void Execute(IMessage message)
    {
    }
}
