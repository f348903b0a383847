using UnityEngine;

/// <summary>
/// One draw on the lottery screen, the row m_LotteryId of table "lottery" (BaseData, null when the
/// table lacks it); a click picks it.
/// </summary>
public class LotteryNode : MonoBehaviour
{
    public int m_LotteryId;

    public LotteryBaseDB BaseData;

    void Awake()
    {
        BaseData = ManagerHelper.GetDBDataManager().GetLotteryBase(m_LotteryId);
    }

    public void OnClick()
    {
        if (BaseData != null)
        {
            LotteryController.Instance.SelectLottery(BaseData);
        }
    }
}
