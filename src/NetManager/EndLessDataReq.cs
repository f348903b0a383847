/*
 * Client calls for endless mode: entering a run, settling its score, and fetching the endless
 * ranking screen. Entry updates stamina and the battle id and initializes FightData for the
 * endless copy. Settlement wraps the reply in a BattleResult with a capped rank-gold reward. The
 * show request selects the endless battle, builds the player's own rank row from PlayerInfo and
 * merges it with the friends' rows. As elsewhere, state changes only when errcode is -1, and
 * EventHelper.OnRespone is always given the result.
 */
using System.Collections.Generic;
using GCGame.Table;
using SimpleJson;
using Fight;
using UnityEngine;
namespace NetManager
{
    public class EndLessDataReq
    {
	    //无尽部分
	    private const string KEY_GUID = "GUID";
	    private const string KEY_SCORE = "SCORE";
	    private const string KEY_PROPS = "PROPS";
	    private const string KEY_FRIEND = "FRIEND";
	    private const string KEY_TIME = "TIME";
	    /// <summary>
	    /// The wave count is sent under the COUNT field.
	    /// </summary>
	    private const string KEY_WAVE = "COUNT";

	    public EndLessDataReq()
	    {
	    }
	    
	    //请求部分
	    public static void SendRequestEndLessFight(List<int> skill,int friendId)
        {
	        JsonObject jsonObj = new JsonObject();
	        
	        jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
	        jsonObj[KEY_PROPS] = skill;
	        jsonObj[KEY_FRIEND] = friendId;
	        ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryEndless", jsonObj);
        }
        public static void OnResponseEndLessFight(NetEventBase ev)
	    {
		    CommonResult<NetStageMonsterData> netData = NetCommonTools.AnalysisData<NetStageMonsterData>(ev.eventValue);
		    if (netData.errcode == -1)
		    {
			    //更新体力
			   PlayerInfo playerInfo=ManagerHelper.GetGameDataManager().GetPlayerInfo();
			    // power.type picks which stamina pool the returned amount replaces: 0 for
			    // CurPower, 1 for SpPower; any other type leaves both untouched.
			    if (netData.data.power.type== 0)
				{
					playerInfo.CurPower = netData.data.power.num;
				}
				else if (netData.data.power.type == 1)
				{
					playerInfo.SpPower = netData.data.power.num;
				}
				PlayerDataManager.GetInstance().battleId.SetValue(netData.data.battleId);
				
			    Fight.FightData.GetInstance().Init(Fight.FightData.EndLessCopiesID,0, netData.data.friendSoldier,null);
			   
		     
		    }
		    EventHelper.OnRespone("connector.battleHandler.entryEndless", netData.errcode);
	    }


        public static void SendRequestEndLessSettle(int score, List<int> skill, int time, int wave)
        {
            JsonObject jsonObj = new JsonObject();

            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_SCORE] = score;
            jsonObj[KEY_PROPS] = skill;
            jsonObj[KEY_TIME] = time;
            jsonObj[KEY_WAVE] = wave;
            ManagerHelper.GetNetManager().SendMessage("connector.endlessHandler.checkoutEndless", jsonObj);
        }
	    public static void OnResponseEndLessSettle(NetEventBase ev)
	    {
		    CommonResult<PVESettleData> netData = NetCommonTools.AnalysisData<PVESettleData>(ev.eventValue);
		    if (netData.errcode == -1)
		    {
			    BattleResult result = BattleResult.Create(SettleType.Settle_Endless,netData.data);
			    // Rank gold is one per 100 points, using integer division and capped at 240: a
			    // score of 12345 gives 123, 99 gives 0, and 30000 gives 240.
			    result.RankGold = Mathf.Min(result.Score / 100, 240);
			    PlayerDataManager.GetInstance().BattleResult.SetValue(result);
		    }
		    EventHelper.OnRespone("connector.endlessHandler.checkoutEndless", netData.errcode);
	    }

        public static void SendRequestEndLessShow()
        {
            JsonObject jsonObj = new JsonObject();

            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.getEndlessData", jsonObj);
        }
        public static void OnResponseEndLessShowInfo(NetEventBase ev)
	    {
		    CommonResult<NetEndLessShowData> netData = NetCommonTools.AnalysisData<NetEndLessShowData>(ev.eventValue);
		    if (netData.errcode == -1)
		    {
                // The endless battle is selected here, before CurrentBattle is read at the end of
                // the handler to be reset.
                FightDataManager.Instance().SetBattle(EndLessFight.Name);
			    EndLessShow data = new EndLessShow();
			    data.curTime = netData.data.curTime;
                data.friend = netData.data.friend;
                data.myEndless = netData.data.myEndless;
                //创建自己排行
                RankBase ownendless = new RankBase();
                ownendless.Id = ManagerHelper.GetGameDataManager().GetPlayerInfo().Id;
                ownendless.Lv = ManagerHelper.GetGameDataManager().GetPlayerInfo().Level;
                ownendless.Score = data.myEndless.Score;
                ownendless.Count = data.myEndless.Count;
                ownendless.BuyEndlessC = data.myEndless.BuyEndlessC;
                ownendless.HeadId = ManagerHelper.GetGameDataManager().GetPlayerInfo().HeadId;
                ownendless.Nick = ManagerHelper.GetGameDataManager().GetPlayerInfo().Nick;
                ownendless.PlayerId = ManagerHelper.GetGameDataManager().GetPlayerInfo().Id;
                // ranks is the same list object as data.friend, so adding the player's row changes
                // both. The row comes from cached PlayerInfo, except score, count and purchase
                // count, which come from myEndless.
                List<RankBase> ranks = data.friend;
                ranks.Add(ownendless);
                PlayerDataManager.GetInstance().EndLessOwnRank.SetValue(ownendless);
                PlayerDataManager.GetInstance().EndLessFriendRank.SetValue(ranks);
                // The list is sorted in place after it has been passed to
                // EndLessFriendRank.SetValue.
                PlayerDataManager.SortListRankEndless(ranks);
                Battle battle = FightDataManager.Instance().CurrentBattle;
			    // The current battle is reset to the endless copy and set to return to the EndLess
			    // scene.
			    battle.Reset(Fight.FightData.EndLessCopiesID);
                battle.LastScene = GameScene.EndLess;
		    }
		    EventHelper.OnRespone("connector.battleHandler.getEndlessData", netData.errcode);
	    }
    }
}
