/*
 * Tribe boss battle type. Fights are requested as normal fights on LevelID. Settlement reports the
 * damage dealt, read from SceneShardData under "TribeBossDamage", with the elapsed fight time. The
 * settle call uses the boss copy's Type from the DB in place of battleId. The damage is sent both
 * where other types send city wall HP and again among the trailing fields.
 */
using Fight;
using System;
using System.Collections.Generic;
using ObraRia;

/// <summary>
/// 部落Boss战斗数据加载类
/// </summary>
public class TribeBossFight : Battle
{
    /// <summary>
    /// Unlike the other types, Name here is a plain public static field, not a property over
    /// m_Name.
    /// </summary>
    public static string Name = "TribeBossFight";

    public static TribeBossFight Create()
    {
        TribeBossFight fight = new TribeBossFight();

        if (fight != null && fight.Init() == true)
        {
            return fight;
        }

        return null;
    }

    public override bool Init()
    {
        base.Init();

        InstanceName = Name;
        LastScene = GameScene.TribeInstance;
        return true;
    }

    public override void Reset(int battleID)
    {
        TribeBossCopies TribeBossCopies = ManagerHelper.GetDBDataManager().GetTribeBossCopy(battleID);
    }

    public override void SendRequest()
    {
        NetManager.BattleDataReq.SendRequestNormalFight(LevelID, PropSkills, SupportPlayerID);
    }

    public override void SendSettleRequest(int battleId, int otherPlayerId, bool isWin, List<int> useSkillList, List<int> guideList)
    {
        int damage = SceneShardData.GetInstance().GetInt("TribeBossDamage");
        int fightTime = (int)FightData.GetInstance().FightTime;

        // The copy is found by battleId, but its Type, not battleId, is sent as the first settle
        // argument.
        TribeBossCopies TribeBossCopies = ManagerHelper.GetDBDataManager().GetTribeBossCopy(battleId);

        NetManager.BattleSettleDataReq.SendRequestBattleSettle(
                TribeBossCopies.Type, Convert.ToInt32(isWin),
                damage,
                fightTime,
                useSkillList,
                guideList,
                -1, damage, -1, -1, 0, 0);
    }
}
