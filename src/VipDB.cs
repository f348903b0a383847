/// <summary>
/// Row of table "vip": one VIP level and the features it opens (1 = open).
/// </summary>
public class VipDB
{
    public int VIP { get; set; }
    public int Fund { get; set; }
    public int Fastclear { get; set; }
}
