/// <summary>
/// Arena challenge cost, kept in PlayerDataManager.PVPCost; nothing in the client reads its
/// contents.
/// </summary>
public class ArenaCostType
{
}
