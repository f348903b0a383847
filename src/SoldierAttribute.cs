/// <summary>
/// One set of soldier stats. PlayerSoldier keeps three: the base values, the flat additions and the
/// percentage bonuses (0.1 is +10%).
/// </summary>
public class SoldierAttribute
{
    public float Atk { get; set; }
    public float HP { get; set; }
    public float AtkSpeed { get; set; }
    public float MoveSpeed { get; set; }
    public float AtkRange { get; set; }
    public float AtkDistance { get; set; }
    public float Crit { get; set; }
    public float CritHurt { get; set; }
    public float Dodge { get; set; }
    public float Food { get; set; }
    public float CD { get; set; }
}
