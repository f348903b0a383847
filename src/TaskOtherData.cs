/// <summary>
/// The other task counters of the task reply, kept in PlayerDataManager.taskOther; nothing in the
/// client reads its contents.
/// </summary>
public class TaskOtherData
{
}
