/// <summary>
/// Runs as one shared facade, created on first use of Instance; StartUp dispatches a one-off
/// "StartUp" command registered at framework init.
/// </summary>
public class AppFacade : Facade
{
    private static AppFacade _instance;
    public AppFacade()
    {
    }

    public static AppFacade Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AppFacade();
            }
            return _instance;
        }
    }

    protected override void InitFramework()
    {
        base.InitFramework();
        RegisterCommand("StartUp", typeof(StartUpCommand));
    }

    public void StartUp()
    {
        SendMessageCommand("StartUp", null);
        // The command is unregistered right after dispatch, so any later StartUp call finds no
        // "StartUp" command.
        RemoveMultiCommand("StartUp");
    }
}
