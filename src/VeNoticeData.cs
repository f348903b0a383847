/// <summary>
/// Operator notice reply (PlayerDataManager.veNoticeData), handed to Lua by
/// LuaHelper.GetNoticeData; the notice panel (Lua "Shared/VeNotice") shows its Content.
/// </summary>
public class VeNoticeData
{
    public string Content { get; set; }
}
