/// <summary>
/// Gold-shop entry kept by PlayerDataManager.
/// </summary>
public class GoldShopBase
{
}
