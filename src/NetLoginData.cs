/// <summary>
/// Reply of login.loginHandler.entry: the player's guid and the game server to enter.
/// </summary>
public class NetLoginData
{
    public string guid { get; set; }

    public string host { get; set; }

    public int port { get; set; }
}

/// <summary>
/// Reply of connector.entryHandler.entry: Status 0 for a newly registered player, the server time
/// in seconds and the player's data.
/// </summary>
public class NetQuickLoginData
{
    public int Status { get; set; }

    public long ServerTime { get; set; }

    public PlayerInfo Player { get; set; }
}
