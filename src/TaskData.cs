/// <summary>
/// A task or activity mission of the player as the server sends it: the task id, its kind (Type 2
/// goes to the first tab of the task screen), its status (1 finished, reward not yet taken) and
/// its progress.
/// </summary>
public class TaskData
{
    public int id { get; set; }
    public int Type { get; set; }
    public int status { get; set; }
    public int progress { get; set; }
}
