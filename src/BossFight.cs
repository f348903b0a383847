using Fight;
using System.Collections.Generic;

/// <summary>
/// World-boss mode: the player fights the boss's side for damage; the score is the damage done.
/// </summary>
public class BossFight : Battle
{
    public static string m_Name = "BossFight";
    public static string Name
    {
        get { return m_Name; }
    }

    public static BossFight Create()
    {
        BossFight fight = new BossFight();

        if (fight != null && fight.Init() == true)
        {
            return fight;
        }

        return null;
    }

    public override bool Init()
    {
        base.Init();

        InstanceName = m_Name;
        LastScene = GameScene.BossFight;
        return true;
    }

    /// <summary>
    /// Boss stages are activity copies; cost type and amount come from that row.
    /// </summary>
    public override void Reset(int battleID)
    {
        ActivityCopiesDB activityData = SQLiteDataManager.GetInstance().GetActivityCopiesDBData(battleID);
        Cost = activityData.UsePower;
        CostType = activityData.GdsType;
    }

    public override void SendRequest()
    {
        NetManager.BossDataReq.SendRequestBossFight(PropSkills, SupportPlayerID);
    }

    /// <summary>
    /// Reports the damage (the battle score), the used skills and how often the boss skill was
    /// used.
    /// </summary>
    public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
        NetManager.BossDataReq.SendRequestGetBossSettle(
            FightData.GetInstance().Score,
            useSkillList,
            FightData.GetInstance().BossSkillUseNum);
    }

    public override void SendShowDataRequest()
    {
        NetManager.BossDataReq.SendRequestBossShow();
    }
}
