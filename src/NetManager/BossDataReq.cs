/*
 * Drives the boss challenge exchange with the server: fetching the boss display data, entering a
 * boss fight and submitting its settlement. Each Send method builds a JsonObject holding the
 * player GUID and any extra fields, and posts it to a fixed route. Each OnResponse method parses
 * the reply and applies its data to shared player and fight state only when errcode is -1. It then
 * reports the same route and errcode through EventHelper.OnRespone, whether or not the request
 * succeeded. The settlement handler writes into bossShowData.Value.myBoss, so it relies on the
 * display reply having filled bossShowData first.
 */
using System.Collections.Generic;
using SimpleJson;

namespace NetManager
{
    public class BossDataReq
    {
        /// <summary>
        /// These are the field names the server reads from the request JSON. KEY_FRIEND is sent
        /// only by the fight request, and KEY_SCORE and KEY_SKILLNUM only by the settlement
        /// request.
        /// </summary>
        private const string KEY_GUID = "GUID";
        private const string KEY_SCORE = "SCORE";
        private const string KEY_PROPS = "PROPS";
        private const string KEY_FRIEND = "FRIEND";
        private const string KEY_SKILLNUM = "SKILLNUM";

        /// <summary>
        /// 请求挑战boss
        /// </summary>
        public static void SendRequestBossFight(List<int> skill, int friendId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_PROPS] = skill;
            jsonObject[KEY_FRIEND] = friendId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryBoss", jsonObject);
        }

        /// <summary>
        /// 返回挑战boss结果
        /// </summary>
        public static void OnResponseBossFight(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetStageMonsterData>(ev.eventValue);

            if (data.errcode == -1)
            {
                //设置游戏体力和未闪现体力
                PlayerInfo info = ManagerHelper.GetGameDataManager().GetPlayerInfo();

                // Power type 0 updates CurPower, type 1 updates SpPower, and any other type leaves
                // both untouched. The battle id and fight data below are set on every successful
                // reply.
                if (data.data.power.type == 0)
                {
                    info.CurPower = data.data.power.num;
                }
                else if (data.data.power.type == 1)
                {
                    info.SpPower = data.data.power.num;
                }

                //设置战斗id
                PlayerDataManager.GetInstance().battleId.SetValue(data.data.battleId);

                Fight.FightData.GetInstance().Init(data.data.keyId, data.data.skillUseNum, data.data.friendSoldier, null);
            }

            EventHelper.OnRespone("connector.battleHandler.entryBoss", data.errcode);
        }

        /// <summary>
        /// 请求获取boss战斗结算信息
        /// </summary>
        public static void SendRequestGetBossSettle(int score, List<int> skill, int skillNum)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_SCORE] = score;
            jsonObject[KEY_PROPS] = skill;
            jsonObject[KEY_SKILLNUM] = skillNum;
            ManagerHelper.GetNetManager().SendMessage("connector.bossHandler.checkoutBoss", jsonObject);
        }

        /// <summary>
        /// 返回boss战斗结算信息
        /// </summary>
        public static void OnResponseBossSettleInfo(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<PVPSettleData>(ev.eventValue);

            if (data.errcode == -1)
            {
                BattleResult result = BattleResult.Create(SettleType.Settle_Boss, data.data);
                // A RankGold of -1 means no gold is credited; any other value, including 0, is
                // passed to AddPlayerGold.
                if (result.RankGold != -1)
                {
                    PlayerDataManager.GetInstance().AddPlayerGold(result.RankGold);
                }
                PlayerDataManager.GetInstance().BattleResult.SetValue(result);
                // Harm and Rank overwrite the entry already held in bossShowData, which must have
                // been set by OnResponseBossShowInfo before this runs.
                PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Harm = data.data.Score;
                PlayerDataManager.GetInstance().bossShowData.Value.myBoss.Rank = data.data.Rank;
            }

            EventHelper.OnRespone("connector.bossHandler.checkoutBoss", data.errcode);
        }

        /// <summary>
        /// 请求获取Boss展示信息
        /// </summary>
        public static void SendRequestBossShow()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getBossData", jsonObject);
        }

        /// <summary>
        /// 返回boss挑战信息
        /// </summary>
        public static void OnResponseBossShowInfo(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetBossShowData>(ev.eventValue);
            if (data.errcode == -1)
            {
                BossShowData bossData = new BossShowData();
                bossData.bossInfo = data.data.bossInfo;
                bossData.myBoss = data.data.myBoss;
                //自己rank增加1
                bossData.myBoss.Rank++;

                List<RankBase> lobal_rankData = new List<RankBase>();
                for (int i = 0; i < data.data.rankList.Count; i++)
                {
                    var dest = data.data.rankList[i];
                    dest.Rank++;
                    lobal_rankData.Add(dest);
                }
                bossData.rankList = lobal_rankData;

                PlayerDataManager.GetInstance().bossShowData.SetValue(bossData);

                // Selects the boss battle as the current one, resets it with this boss's id, and
                // sets the boss fight scene as its LastScene.
                FightDataManager.Instance().SetBattle(BossFight.Name);
                Battle _b = FightDataManager.Instance().CurrentBattle;
                _b.Reset(bossData.bossInfo.Id);
                _b.LastScene = GameScene.BossFight;
            }
            EventHelper.OnRespone("connector.battleHandler.getBossData", data.errcode);
        }
    }
}
