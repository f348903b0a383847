/// <summary>
/// Row of the SQLite table "artillery": the city-wall gun of one level (range and cooldown).
/// </summary>
public class Artillery
{
    public int Id { get; set; }
    public int Level { get; set; }
    public int AtkRange { get; set; }
    public float CD { get; set; }
}
