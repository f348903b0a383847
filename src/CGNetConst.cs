/// <summary>
/// Names shared by the network code: the local event names raised by NetworkManager, route
/// strings used in more than one place, and the success code of a Pomelo reply.
/// </summary>
public static class CGNetConst
{
    /// <summary>
    /// Custom event carrying the int StateCode of the connection: 101 connecting, 102 connected to
    /// the game server, 103 reconnected, 104 error, 105 disconnected, 106 request sent, 107 reply
    /// received, 108 push received.
    /// </summary>
    public const string NETWORK_STATE_CHANGE = "NETWORK_STATE_CHANGE";

    /// <summary>Name of the loading entry that waits for the network (LoadingDataTip).</summary>
    public const string NETWORK_WAITING = "NETWORK_WAITING";

    /// <summary>The "code" of a reply the server handled (Pomelo's OK code).</summary>
    public const int RESULT_CODE_SUC = 200;

    /// <summary>Activity reward data.</summary>
    public const string ROUTE_ACTIVITY_GETDATA = "connector.activityHandler.getActivityData";

    /// <summary>Operator notice (announcement) data.</summary>
    public const string ROUTE_VENOTICE_GETDATA = "connector.activityHandler.getVeNotice";
}
