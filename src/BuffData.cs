/// <summary>
/// Row of the SQLite table "buff". Type 0 is a timed buff and type 1 a periodic one firing every
/// Interval seconds; slots 1 to 5 each name an attribute with a fixed and a percentage value.
/// </summary>
public class BuffData
{
    public int Id { get; set; }
    public int Type { get; set; }
    public int Mount { get; set; }
    public float Interval { get; set; }
    public int TouchNum { get; set; }
    public int EffectId { get; set; }
    public string Attributes1 { get; set; }
    public string Attributes2 { get; set; }
    public string Attributes3 { get; set; }
    public string Attributes4 { get; set; }
    public string Attributes5 { get; set; }
    public int FixedValue1 { get; set; }
    public int FixedValue2 { get; set; }
    public int FixedValue3 { get; set; }
    public int FixedValue4 { get; set; }
    public int FixedValue5 { get; set; }
    public int Percent1 { get; set; }
    public int Percent2 { get; set; }
    public int Percent3 { get; set; }
    public int Percent4 { get; set; }
    public int Percent5 { get; set; }
}
