/// <summary>
/// The Lua box ("Shared", "BuyMessageBox") that buys more attempts; BUY_TYPE says what is bought.
/// </summary>
public class BuyMessageBox
{
    public enum BUY_TYPE
    {
        BUY_BOSSCOUNT = 6,
    }
}
