/// <summary>
/// Plain item record (id, name, icon, star).
/// </summary>
public class ItemBase
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int Icon { get; set; }
    public int Star { get; set; }
}
