/// <summary>
/// Row of table "commodity".
/// </summary>
public class DiamondInfoDB
{
    public int Id { get; set; }
}
