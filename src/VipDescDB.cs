/// <summary>
/// Row of table "vipintro".
/// </summary>
public class VipDescDB
{
    public int Id { get; set; }
}
