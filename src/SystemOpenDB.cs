/// <summary>
/// Row of table "opensystem": the player level (Level) that opens a system (Id).
/// </summary>
public class SystemOpenDB
{
    public int Id { get; set; }
    public int Level { get; set; }
}
