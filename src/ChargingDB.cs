/// <summary>
/// Row of table "charging": the SDK pay code of one goods for one operator and type.
/// </summary>
public class ChargingDB
{
    public string Operator { get; set; }
    public int Type { get; set; }
    public string GoodsId { get; set; }
    public string Code { get; set; }
}
