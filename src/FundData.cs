/// <summary>
/// Growth fund state of the fund replies (PlayerDataManager.fundData); nothing in the client's C#
/// reads its contents.
/// </summary>
public class FundData
{
}
