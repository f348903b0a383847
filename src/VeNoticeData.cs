/// <summary>
/// Operator notice reply (PlayerDataManager.veNoticeData), handed to Lua by
/// LuaHelper.GetNoticeData; nothing in the client's C# reads its contents.
/// </summary>
public class VeNoticeData
{
}
