/// <summary>
/// Reply of connector.playerHandler.getDataVersion: above 0 when there is something new.
/// </summary>
public class NetVersionData
{
    public int activityVersion { get; set; }

    public int taskVersion { get; set; }

    public int mailVersion { get; set; }
}
