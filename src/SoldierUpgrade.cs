/// <summary>
/// Soldier upgrade row with level, exp, total exp and grade.
/// </summary>
public class SoldierUpgrade
{
    public int Id { get; set; }

    public int Lv { get; set; }
    public int Exp { get; set; }
    public int TotalExp { get; set; }
    public int Grade { get; set; }
}
