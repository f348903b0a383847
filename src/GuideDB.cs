/// <summary>
/// Row of table "guide".
/// </summary>
public class GuideDB
{
    public int Id { get; set; }
}
