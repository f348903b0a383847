/// <summary>
/// A transport of the battle: its animation (Skl) and the three monsters it drops.
/// </summary>
public class TransportationDB
{
    public string Skl { get; set; }
    public int DropSoldier1 { get; set; }
    public int DropSoldier2 { get; set; }
    public int DropSoldier3 { get; set; }
}
