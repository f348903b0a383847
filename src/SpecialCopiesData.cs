/// <summary>
/// The player's state of one special (expedition) stage: entries used and entries bought today.
/// </summary>
public class SpecialCopiesData
{
    public int copiesId { get; set; }
    public int hasEnt { get; set; }
    public int buyCount { get; set; }
}
