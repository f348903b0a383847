/// <summary>
/// Row of table "lotteryequipment".
/// </summary>
public class LotteryEquipmentDB
{
}
