/// <summary>
/// A soldier's state after a battle: its id with the new level and experience.
/// </summary>
public class BattleSettleSoldier
{
    public int Id { get; set; }

    public int Level { get; set; }

    public int Exp { get; set; }

    public BattleSettleSoldier()
    {
    }

    public BattleSettleSoldier(BattleSettleSoldier soldier)
    {
        Id = soldier.Id;
        Level = soldier.Level;
        Exp = soldier.Exp;
    }
}
