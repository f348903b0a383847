/// <summary>
/// A soldier type and a count, one pair parsed from a SoldierLimit condition string by
/// SoldierLimitRe.
/// </summary>
public class AncientSoldierLimit
{
    public int SoldierType { get; set; }
    public int Num { get; set; }
}
