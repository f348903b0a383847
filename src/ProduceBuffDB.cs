/// <summary>
/// Row of the SQLite table "producebuff": a production buff on a soldier; DurTime -1 lasts for ever.
/// </summary>
public class ProduceBuffDB
{
    public int Id { get; set; }
    public string Attributes { get; set; }
    public int FixedValue { get; set; }
    public int Percent { get; set; }
    public float DurTime { get; set; }
    public int EffectId { get; set; }
}
