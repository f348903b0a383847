/// <summary>
/// Diamond-shop entry kept by PlayerDataManager.
/// </summary>
public class DiamondShopBase
{
}
