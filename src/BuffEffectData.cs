/// <summary>
/// Row of the SQLite table "buffeffect": the animation of a buff and its scale for role sort 1 to 6.
/// </summary>
public class BuffEffectData
{
    public int Id { get; set; }
    public string AnimName { get; set; }
    public float Scaling1 { get; set; }
    public float Scaling2 { get; set; }
    public float Scaling3 { get; set; }
    public float Scaling4 { get; set; }
    public float Scaling5 { get; set; }
    public float Scaling6 { get; set; }
}
