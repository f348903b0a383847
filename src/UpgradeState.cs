/// <summary>
/// Technology upgrade flag kept in PlayerDataManager.UpgradeIsNot; nothing in the client's C# reads
/// its contents.
/// </summary>
public class UpgradeState
{
}
