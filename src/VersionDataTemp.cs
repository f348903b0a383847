/// <summary>
/// Data-version flags the friend screen keeps: whether the friend-application view shows its "new"
/// mark, and the application version the player has seen (1 once opened).
/// </summary>
public class VersionDataTemp
{
    public bool fApplyIsNotOpen;

    public int fApplyVersionTemp;
}
