/// <summary>
/// Row of table "rechargereward".
/// </summary>
public class ReChargeRewardDB
{
}
