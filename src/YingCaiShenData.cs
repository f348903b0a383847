/// <summary>
/// Row of table "yingcaishen".
/// </summary>
public class YingCaiShenData
{
    public int ID { get; set; }
}
