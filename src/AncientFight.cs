using Fight;
using System;
using System.Collections.Generic;

/// <summary>
/// Ancient battlefield: a player-against-player mode with its own stages; Win passes the stage
/// ("AncientStage") as the battle id of the settlement.
/// </summary>
public class AncientFight : Battle
{
    public static string m_Name = "AncientFight";
    public static string Name
    {
        get { return m_Name; }
    }

    public static AncientFight Create()
    {
        AncientFight fight = new AncientFight();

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
        LastScene = GameScene.Ancient;
        return true;
    }

    /// <summary>
    /// The ancient stages are activity copies; cost type and amount come from that row.
    /// </summary>
    public override void Reset(int battleID)
    {
        ActivityCopiesDB activityData = SQLiteDataManager.GetInstance().GetActivityCopiesDBData(battleID);
        Cost = activityData.UsePower;
        CostType = activityData.GdsType;
    }

    public override void SendRequest()
    {
        NetManager.PVPDataReq.SendRequestAncientFight();
    }

    public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
        NetManager.PVPDataReq.SendRequestPVPFightSettle(otherPlayerId, Convert.ToInt32(isWin), useSkillList);
    }

    public override void SendShowDataRequest()
    {
        TaskSceneJump.GetInstance().JumpScene(ESystemType.AncientBattle);
    }
}
