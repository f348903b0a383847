using Fight;
using System;
using System.Collections.Generic;

//!< 好友切磋的数据类
public class FriendFight : Battle
{
    public static string m_Name = "FriendFight";
    public static string Name { get { return m_Name; } }

    /// <summary>
    /// Returns null only if Init fails, and this Init always returns true.
    /// </summary>
    public static FriendFight Create()
    {
        FriendFight fight = new FriendFight();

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
        LastScene = GameScene.FriendFight;
        
        return true;
    }

    /// <summary>
    /// Uses the PVP start request with FriendId as the opponent, where the arena mode passes -1.
    /// </summary>
    public override void SendRequest()
    {
        NetManager.PVPDataReq.SendRequestPVPFight(PropSkills, SupportPlayerID, FriendId);
    }

    /// <summary>
    /// Left empty on purpose: cost is not loaded from any table for this mode.
    /// </summary>
    public override void Reset(int battleID)
    {
    }

    /// <summary>
    /// The friend fight's own settle request (fightOver) with the friend (otherPlayerId: Win passes the
    /// room's friend), the result and the skills used; its reply shows the PVP result.
    /// </summary>
    public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
        NetManager.FriendDataReq.SendRequestSettleFight(otherPlayerId, Convert.ToInt32(isWin), useSkillList);
    }

    public override void SendShowDataRequest()
    {
        // Jumps to scene 29 to show the result data.
        TaskSceneJump.GetInstance().JumpScene(29);
    }
}
