/// <summary>
/// Result of the latest arena shop purchase, kept by GameDataManager for the shop screen; nothing
/// in the client reads its contents.
/// </summary>
public class ArenaItemBuy
{
}
