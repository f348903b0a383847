/// <summary>
/// Switchable systems, by their id in the "opensystem" table.
/// </summary>
public class GameSwitch
{
    public enum SYSTEM
    {
        Battle_Flag = 18,
    }
}
