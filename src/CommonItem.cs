/// <summary>
/// One item given or shown: its kind (Type), table id (KeyId) and count.
/// BackId -1 means the item is not tied to a backing record.
/// </summary>
public class CommonItem
{
    public int Type { get; set; }
    public int KeyId { get; set; }
    public int Num { get; set; }
    public int BackId { get; set; }
}
