/// <summary>
/// The player's state of one normal stage: best stars (0..3), battles fought today and resets
/// bought today.
/// </summary>
public class NormalCopiesData
{
    public int copiesId { get; set; }
    public int star { get; set; }
    public int battleCount { get; set; }
    public int resetCount { get; set; }
}
