/// <summary>
/// Row of table "tribebosscopies": a tribe boss battle. ModelId names its background ("copiesbg").
/// </summary>
public class TribeBossCopies
{
    public int Id { get; set; }
    public int Type { get; set; }
    public int ModelId { get; set; }

    public CopiesBGDB GetModelData()
    {
        return SQLiteDataManager.GetInstance().GetCopiesBGDBData(this.ModelId);
    }
}
