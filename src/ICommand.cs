/// <summary>
/// A command registered with the facade under a message name; a new instance runs Execute for every
/// message sent under that name.
/// </summary>
public interface ICommand
{
    void Execute(IMessage message);
}
