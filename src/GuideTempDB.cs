/// <summary>
/// Row of table "guidestep": one step (Id) of a guide (Guide).
/// </summary>
public class GuideTempDB
{
    public int Id { get; set; }
    public int Guide { get; set; }
}
