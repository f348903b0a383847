/// <summary>
/// Row of table "systembroad" (system broadcast notices), loaded by DBDataManager; nothing in the
/// client's C# reads its contents.
/// </summary>
public class NoticeData
{
}
