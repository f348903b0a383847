/// <summary>
/// Arena rank reward row.
/// </summary>
public class PVPRankRewardDB
{
    public int Id { get; set; }
}
