/// <summary>
/// One entry of the player's bag as the server sends it: the entry id (Id), the item's table id
/// (ItemId), its kind (Type, see ItemType), the count, the level and the soldier wearing it
/// (SoldierId, -1 when not worn). Equipment entries are kept as EquipmentData.
/// </summary>
public class ItemData
{
    public int Id { get; set; }
    public int ItemId { get; set; }
    public int Type { get; set; }
    public int Num { get; set; }
    public int Level { get; set; }
    public int SoldierId { get; set; }
}
