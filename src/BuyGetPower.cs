/// <summary>
/// Result of the latest stamina purchase, kept in PlayerDataManager.shopNewTemp; nothing in the
/// client's C# reads its contents.
/// </summary>
public class BuyGetPower
{
}
