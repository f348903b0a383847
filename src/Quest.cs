/// <summary>
/// A task as the task screen lists it: its id, its state (1 finished, reward not yet taken, sorted
/// first) and the task it stands for.
/// </summary>
public class Quest
{
    public int QuestId { get; set; }
    public int State { get; set; }
    public TaskData TaskData { get; set; }
}
