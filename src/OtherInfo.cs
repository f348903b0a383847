/// <summary>
/// Another player as a PVP reply describes him: id, name, head, level type and level, arena score
/// and city wall technology level.
/// </summary>
public class OtherInfo
{
    public int Id { get; set; }
    public string Nick { get; set; }
    public int HeadId { get; set; }
    public int Type { get; set; }
    public int Lv { get; set; }
    public int Score { get; set; }
    public int UpCityLv { get; set; }
}
