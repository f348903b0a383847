/// <summary>
/// Battle stats shared by soldiers ("soldier") and monsters ("monster"). ModelId names the
/// "soldiermodel" row that holds the look and the attacks.
/// </summary>
public class SoldierBaseDB
{
    public int Id { get; set; }
    public int ModelId { get; set; }
    public double Atk { get; set; }
    public double HP { get; set; }
    public double Crit { get; set; }
    public double CritHurt { get; set; }
    public double Dodge { get; set; }

    public SoldierModel GetModelData()
    {
        return ManagerHelper.GetDBDataManager().GetSoldierModelById(this.ModelId);
    }
}
