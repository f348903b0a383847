/// <summary>
/// Row of the SQLite table "copiesbg": the battle background of a copies: map size (1 to 4),
/// map name and the enemy camp that picks the right city-wall skin.
/// </summary>
public class CopiesBGDB
{
    public int Id { get; set; }
    public int BgSize { get; set; }
    public int EnemCamp { get; set; }
    public string FightBg { get; set; }
}
