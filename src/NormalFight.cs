/*
 * Battle type for normal copies. Reset loads the copy's power cost and cost type by battle ID from
 * the copy table. SendRequest starts a normal fight for LevelID with the chosen prop skills and
 * support player. SendSettleRequest reports the win flag, the remaining city wall HP and the
 * elapsed fight time.
 */
using Fight;
using System;
using System.Collections.Generic;

public class NormalFight : Battle
{
    public static string m_Name = "NormalFight";
    public static string Name 
    {
		get
		{ 
			return m_Name; 
		} 
	}

    public static NormalFight Create()
    {
        NormalFight fight = new NormalFight();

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
        // Wall HP and fight time are truncated to ints. The remaining slots get -1, with 0, 0 in
        // the last two, where GoldFight passes Gold and Diamond.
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
