/// <summary>
/// Row of the SQLite table "upgradecost": what an upgrade option (Type) gives at one Level.
/// Attribute is a flat value (HP, attack) or a fraction (0.25 = 25% off a cooldown), by option;
/// Cost is the gold that reaching the Level takes.
/// </summary>
public class UpgradeCost
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int Type { get; set; }
    public double Attribute { get; set; }
    public int Cost { get; set; }
}
