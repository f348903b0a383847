/// <summary>
/// Row of the SQLite table "towermodel": look and attack of a tower; Type 0 is a food tower.
/// </summary>
public class TowerModel
{
    public int Id { get; set; }
    public int Type { get; set; }
    public int Sort { get; set; }
    public string Skl { get; set; }
    public float AtkD { get; set; }
    public float AtkS { get; set; }
}
