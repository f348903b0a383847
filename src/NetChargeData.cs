/// <summary>
/// Reply of the charge data: the player's diamonds, VIP end time and spending totals.
/// </summary>
public class NetChargeData
{
    public int Diamond { get; set; }

    public int VIP { get; set; }

    public double MonthExpense { get; set; }

    public double DailyExpense { get; set; }
}
