/// <summary>
/// Power-shop entry kept by PlayerDataManager.
/// </summary>
public class PowerShopBase
{
}
