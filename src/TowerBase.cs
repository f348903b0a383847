/// <summary>
/// Row of the SQLite table "towerbase": a middle tower of a battle (CopiesId), its place and stats.
/// ModelId names its "towermodel" row.
/// </summary>
public class TowerBase
{
    public int Id { get; set; }
    public int CopiesId { get; set; }
    public int ModelId { get; set; }
    public float HP { get; set; }
    public float Atk { get; set; }
    public int Food { get; set; }
    public float PosX { get; set; }
    public float PosY { get; set; }

    public TowerModel GetModelData()
    {
        return SQLiteDataManager.GetInstance().GetTowerModelData(this.ModelId);
    }
}
