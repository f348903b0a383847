/// <summary>
/// Row of table "fightpacks": a pack offered in battle; Items and Price are shown by the shop panel.
/// </summary>
public class FightPacksDB
{
    public int Id { get; set; }
    public string Items { get; set; }
    public int Price { get; set; }
}
