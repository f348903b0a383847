/// <summary>
/// Plain holder of a soldier id with attack, food, HP, level and id.
/// </summary>
public class LoadingSoldierInfo
{
    public int SoldierId { get; set; }

    public int Atk { get; set; }
    public int Food { get; set; }
    public int HP { get; set; }
    public int Lv { get; set; }
    public int Id { get; set; }
}
