/// <summary>
/// Row of table "dijingshop" (or "reviewshop"): one card-shop entry.
/// </summary>
public class CardShopDB
{
    public int Id { get; set; }
}
