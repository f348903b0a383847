/*
 * Arena battle type. Reset reads cost and cost type from the activity copy table. SendRequest asks
 * for a PVP fight with -1 as the third argument, where FriendFight passes the friend's ID.
 * Settlement adds the opponent ID from PlayerDataManager, and SendShowDataRequest jumps to scene
 * 10.
 */
using Fight;
using System;
using System.Collections.Generic;


/// <summary>
/// 竞技场请求战斗数据
/// </summary>
public class PVPFight : Battle
{
	public static string m_Name = "PVPFight";
	public static string Name
	{
		get { return m_Name; } 
	}
	
	public static PVPFight Create()
	{
		PVPFight fight = new PVPFight();
		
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
		LastScene = GameScene.Arena;
		return true;
	}
	
	public override void Reset(int battleID)
	{
        // Arena costs come from the activity copy table rather than CopiesDB.
        ActivityCopiesDB ActivityData = SQLiteDataManager.GetInstance().GetActivityCopiesDBData(battleID);
        Cost = ActivityData.UsePower;
        CostType = ActivityData.GdsType;
	}
	
	public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
	{
        NetManager.BattleSettleDataReq.SendRequestBattleSettle(battleId, Convert.ToInt32(isWin),
            (int)FightData.GetInstance().CityWallHPL, (int)FightData.GetInstance().FightTime,
            useSkillList, guideList,
            PlayerDataManager.GetInstance().pvpOtherId.Value,
            -1, -1, -1,
            0, 0);
    }

    public override void SendShowDataRequest()
	{
		TaskSceneJump.GetInstance().JumpScene(10);
	}

    public override void SendRequest()
    {
        NetManager.PVPDataReq.SendRequestPVPFight(PropSkills, SupportPlayerID, -1);
    }
}
