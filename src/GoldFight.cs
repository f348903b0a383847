/*
 * Battle type for gold copies. Reset reads the copy's power cost and cost type from the copy table
 * by battle ID. SendRequest starts a normal-fight request for LevelID with the chosen prop skills
 * and support player. Settlement reports the win flag, city wall HP and fight time, together with
 * the gold and diamonds collected in the fight.
 */
using Fight;
using System;
using System.Collections.Generic;

/// <summary>
/// 代金副本的战斗数据类
/// </summary>
public class GoldFight : Battle
{
	public static string m_Name = "GoldFight";
	public static string Name
	{
		get { return m_Name; } 
	}
	
	public static GoldFight Create()
	{
		GoldFight fight = new GoldFight();
		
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
		LastScene = GameScene.Instance;
		return true;
	}
	
	public override void Reset(int battleID)
	{
		CopiesDB CopyData = SQLiteDataManager.GetInstance().GetCopiesDBData(battleID);
		CostType = CopyData.GdsType;
		Cost = CopyData.UsePower;
	}

    public override void SendRequest()
    {
        NetManager.BattleDataReq.SendRequestNormalFight(LevelID, PropSkills, SupportPlayerID);
    }
	
	public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
	{
        int cityWallHPR = (int)FightData.GetInstance().CityWallHPL;
        int fightTime = (int)FightData.GetInstance().FightTime;
        // Wall HP and fight time are truncated to ints. The last two arguments carry this fight's
        // Gold and Diamond, where NormalFight sends 0, 0.
        NetManager.BattleSettleDataReq.SendRequestBattleSettle(
                battleId, Convert.ToInt32(isWin),
                cityWallHPR,
                fightTime,
                useSkillList,
                guideList,
                -1, -1, -1,
                -1,
                FightData.GetInstance().Gold,
                FightData.GetInstance().Diamond);
	}
}
