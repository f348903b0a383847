/*
 * Challenge-level battle type that sets LastScene to SpecialLevel. Reset reads power cost and cost
 * type from the copy table. SendRequest uses the normal-fight request for LevelID. Settlement
 * sends the same fields as NormalFight: result, truncated wall HP and fight time, with -1 and 0 in
 * the remaining slots.
 */
using Fight;
using System;
using System.Collections.Generic;

/// <summary>
/// 挑战关卡的战斗数据加载类
/// </summary>
public class SpecialFight : Battle
{
	public static string m_Name = "SpecialFight";
	public static string Name
	{
		get
		{ 
			return m_Name; 
		} 
	}
	
	public static SpecialFight Create()
	{
		SpecialFight fight = new SpecialFight();
		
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
		LastScene = GameScene.SpecialLevel;
		return true;
	}
	
	public override void Reset(int battleID)
	{
		// The copy is looked up by the battle ID passed in, and both cost fields come from that
		// one row.
		CopiesDB CopyData = SQLiteDataManager.GetInstance().GetCopiesDBData(battleID);
		Cost = CopyData.UsePower;
		CostType = CopyData.GdsType;
	}
	
	public override void SendRequest()
	{
        NetManager.BattleDataReq.SendRequestNormalFight(LevelID, PropSkills, SupportPlayerID);
	}
	
	public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
	{
        int cityWallHPR = (int)FightData.GetInstance().CityWallHPL;
        int fightTime = (int)FightData.GetInstance().FightTime;
        NetManager.BattleSettleDataReq.SendRequestBattleSettle(
                battleId, Convert.ToInt32(isWin),
                cityWallHPR,
                fightTime,
                useSkillList,
                guideList,
                -1, -1, -1,
                -1,
                0, 0);
	}
}
