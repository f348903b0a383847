/// <summary>
/// Row of the SQLite table "monster": a monster has the soldier stats and IsBoss 1 for a boss.
/// </summary>
public class MonsterBase : SoldierBaseDB
{
    public int IsBoss { get; set; }
}
