using Fight;
using System.Collections.Generic;

/// <summary>
/// Endless mode: waves come until the player's wall falls; the score, the fight time and the
/// wave reached are settled.
/// </summary>
public class EndLessFight : Battle
{
    public static string m_Name = "EndLessFight";
    public static string Name
    {
        get { return m_Name; }
    }

    public static EndLessFight Create()
    {
        EndLessFight fight = new EndLessFight();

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
        LastScene = GameScene.EndLess;
        return true;
    }

    /// <summary>
    /// The endless stage is an activity copy; cost type and amount come from that row.
    /// </summary>
    public override void Reset(int battleID)
    {
        ActivityCopiesDB activityData = SQLiteDataManager.GetInstance().GetActivityCopiesDBData(battleID);
        Cost = activityData.UsePower;
        CostType = activityData.GdsType;
    }

    public override void SendRequest()
    {
        NetManager.EndLessDataReq.SendRequestEndLessFight(PropSkills, SupportPlayerID);
    }

    /// <summary>
    /// The wave reached is kept by the battle under "EndLessWave".
    /// </summary>
    public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
        NetManager.EndLessDataReq.SendRequestEndLessSettle(
            FightData.GetInstance().Score,
            useSkillList,
            (int)FightData.GetInstance().FightTime,
            SceneShardData.GetInstance().GetInt("EndLessWave"));
    }

    public override void SendShowDataRequest()
    {
        NetManager.EndLessDataReq.SendRequestEndLessShow();
    }
}
