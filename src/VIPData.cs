/// <summary>
/// VIP screen data of the activity reply (PlayerDataManager.vipData); nothing in the client's C#
/// reads its contents.
/// </summary>
public class VIPData
{
}
