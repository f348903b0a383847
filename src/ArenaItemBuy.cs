/// <summary>
/// The latest arena shop purchase, kept by GameDataManager: the goods bought (Id, as the buy request
/// sent it), whose price the client took and whose item it added.
/// </summary>
public class ArenaItemBuy
{
    public int Id { get; set; }
}
