/// <summary>
/// The part of a soldier the server sends for every soldier kind: its table id, star, level, level
/// cap and evolve step.
/// </summary>
public class SoldierBaseInfo
{
    public int KeyId { get; set; }
    public int Star { get; set; }
    public int Level { get; set; }
    public int MaxLv { get; set; }
    public int Evolve { get; set; }
}
