/// <summary>
/// Row of table "copiesitem": one drop of a stage (CopiesId): kind, goods id and count.
/// </summary>
public class CopiesItem
{
    public int Id { get; set; }
    public int CopiesId { get; set; }
    public int GdsType { get; set; }
    public int GoodsId { get; set; }
    public int GdsCount { get; set; }
}
