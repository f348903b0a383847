/// <summary>
/// Values of CopiesDB.CopiesType, compared with it directly: normal stages, the gold-vault stage
/// and the track stage.
/// </summary>
public static class CopiesType
{
    public const int NORMAL = 1;
    public const int GOLD = 2;
    public const int TRACK = 3;
}

/// <summary>
/// Stage difficulty (CopiesDB.DupDiff): normal, hard and nightmare.
/// </summary>
public enum DungeonsDiff
{
    DUP_NORMAL = 1,
    DUP_DIFF = 2,
    DUP_SUPER = 3,
}
