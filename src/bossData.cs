/// <summary>
/// One reward slot: item kind (ItemKindType, -1 for an empty slot), item id and count. Used by the
/// boss reward table and by the rank and arena reward lists.
/// </summary>
public class bossData
{
    public int ItemType { get; set; }
    public int ItemId { get; set; }
    public int ItemNum { get; set; }
}
