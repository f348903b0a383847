/// <summary>
/// A soldier of the collection album: the soldier id and its max-level reward state (2 once the
/// reward is taken).
/// </summary>
public class CollectionSoldierData
{
    public int SId { get; set; }
    public int Reward { get; set; }
}
