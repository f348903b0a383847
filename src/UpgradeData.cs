/// <summary>
/// Technology upgrade state kept in PlayerDataManager.UpgradeData; nothing in the client's C# reads
/// its contents.
/// </summary>
public class UpgradeData
{
}
