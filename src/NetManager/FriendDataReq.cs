/*
 * Network calls for the friend system: searching, inviting, answering and closing applications,
 * deleting friends, helping, and viewing a friend's room, treasures, collection and battle record,
 * plus starting and settling a fight against a friend. Each Send method posts the player GUID and
 * its arguments to a connector route. Each response handler parses the reply and, when errcode is
 * -1, updates PlayerDataManager or fight state before passing errcode to EventHelper.OnRespone.
 * The search, dispose, invitation, battle-record and close handlers change nothing locally. The
 * delete pair shares the static friendTemp.
 */
using System.Collections.Generic;
using GCGame.Table;
using SimpleJson;
using LuaFramework;
using Fight;
namespace NetManager
{
    public class FriendDataReq
    {
	    private const string KEY_GUID = "GUID";
	    /// <summary>
	    /// The search target id is sent under TARGET.
	    /// </summary>
	    private const string KEY_UID = "TARGET";
	    private const string KEY_FRIENDID = "FRIENDID";
	    private const string KEY_MARK = "MARK";
	    private const string KEY_PLATFORMID = "PLATFORMID";
        private const string KEY_PROPS = "PROPS";
        private const string KEY_ISWIN = "ISWIN";
        private const string KEY_CHEERID = "CHEERID";
        private const string KEY_TYPE = "TYPE";

	    public FriendDataReq()
	    {
	    }
	    /// <summary>
	    /// Friend id of the pending delete request, read by OnResponseDelFriendData; a second
	    /// delete sent before the first reply overwrites it.
	    /// </summary>
	    private static int friendTemp = 0;

	    //查找好友
	    public static void SendRequestSearthFriendData(int uid)
	    {
		    JsonObject jsonObj = new JsonObject();
		    
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_UID] = uid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.searchFriend", jsonObj);
	    }
	    public static void OnResponseSearthFriendData(NetEventBase ev)
	    {
		    CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
             
            }
		    EventHelper.OnRespone("connector.friendHandler.searchFriend", netdata.errcode);
	    }

	    //处理好友申请
	    public static void SendRequestDealFriendData(int mark,int friendid)
	    {
		    JsonObject jsonObj = new JsonObject();
		    
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    jsonObj[KEY_MARK] = mark;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.disposeApplication", jsonObj);
	    }
	    public static void OnResponseDealFriendData(NetEventBase ev)
	    {
		    CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
		    }
            EventHelper.OnRespone("connector.friendHandler.disposeApplication", netdata.errcode);
	    }

	    //好友帮助
	    public static void SendRequestHelpFriendData(int friendid,int type)
	    {
		    JsonObject jsonObj = new JsonObject();
		    
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    jsonObj[KEY_TYPE] = type;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.helpFriend", jsonObj);
	    }

	    public static void OnResponseHelpFriendData(NetEventBase ev)
	    {
		    CommonResult<List<CommonItem>> netdata = NetCommonTools.AnalysisData<List<CommonItem>>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
                // The rewards are added to the inventory first, and then the whole list is passed
                // to the Lua function UIHelper.ShowRewardBox.
                PublicTools.AddCommonItem(netdata.data);
                LuaFramework.Util.CallMethod("UIHelper", "ShowRewardBox", new object[] { netdata.data });
            }
            EventHelper.OnRespone("connector.friendHandler.helpFriend", netdata.errcode);
	    }

	    //添加好友
	    public static void SendRequestFriendApplyData(int platformid)
	    {
		    JsonObject jsonObj = new JsonObject();
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_PLATFORMID] = platformid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.sendFriendInvitation", jsonObj);
	    }

	    public static void OnResponseFriendApplyData(NetEventBase ev)
	    {
		    CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
               
            }
		    EventHelper.OnRespone("connector.friendHandler.sendFriendInvitation", netdata.errcode);
	    }

	    //拉取好友信息
	    public static void SendRequestFindFriendInfoData(int friendid)
	    {
            // If the current battle is the PVP instance, it is reset to the PVP copy before the
            // friend room is requested.
            Battle battle = FightDataManager.Instance().CurrentBattle;
            if (battle.InstanceName == PVPFight.Name)
            {
                battle.Reset(Fight.FightData.GetPVPCopiesID);
            }
            JsonObject jsonObj = new JsonObject();
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.entryFriendRoom", jsonObj);
	    }
	    public static void OnResponseFindFriendInfoData(NetEventBase ev)
	    {
		    CommonResult<NetFriendRoomData> netdata = NetCommonTools.AnalysisData<NetFriendRoomData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
			    // Soldiers are bucketed by team first, so tpAs and tpBs keep the reply's order
			    // within each team.
			    List<NetFriendSoldier> teamA = new List<NetFriendSoldier>();
			    List<NetFriendSoldier> teamB = new List<NetFriendSoldier>();
			    List<NetFriendSoldier> source = netdata.data.teamList;
			    for (int i = 0; i < source.Count; i++)
			    {
				    // The team is the first decimal digit of IsTeam: 12 gives 1, and 2 gives 2.
				    // Rows whose digit matches neither TEAM_A nor TEAM_B are dropped. IsTeam must
				    // be non-negative, because a leading minus sign cannot be parsed as a digit.
				    int Affiliation = int.Parse(source[i].IsTeam.ToString().Substring(0, 1)) ;
				    if (Affiliation == (int)TeamType.TEAM_A)
				    {
					    teamA.Add(source[i]);
				    }
				    else if (Affiliation == (int)TeamType.TEAM_B)
				    {
					    teamB.Add(source[i]);
				    }
			    }
			    FriendInfoData fid = new FriendInfoData();
			    fid.level = netdata.data.level;
			    fid.levelType = netdata.data.levelType; ;
			    fid.playerName = netdata.data.playerName;
			    fid.headId = netdata.data.headId;
			    fid.friendId = netdata.data.friendId;
			    fid.mainArm = netdata.data.mainArm;
			    fid.serverTime = netdata.data.serverTime;
			    List<PlayerSoldier> tpAs = new List<PlayerSoldier>();
			    List<PlayerSoldier> tpBs = new List<PlayerSoldier>();

			    // Each network soldier is turned into a PlayerSoldier through
			    // PlayerSoldier.Create.
			    for (int i=0;i<teamA.Count;i++)
			    {
				    PlayerSoldier player = PlayerSoldier.Create(teamA[i]);
				    tpAs.Add(player);
			    }
			    fid.teamA = tpAs;
			    for (int i = 0; i < teamB.Count; i++)
			    {
				    PlayerSoldier play = PlayerSoldier.Create(teamB[i]);
				    tpBs.Add(play);
			    }
			    fid.teamB = tpBs;
			    PlayerDataManager.GetInstance().SetFriendInfoData(fid);
			    // The friend id and server time are also stored through SetFriendSignleData;
			    // OnResponseSettleFight later reads GetFriendSignleData().playerId.
			    PlayerDataManager.GetInstance().SetFriendSignleData(fid.friendId, fid.serverTime);
		    }
		    EventHelper.OnRespone("connector.friendHandler.entryFriendRoom", netdata.errcode);
	    }

	    //拉取好友战宝
	    public static void SendRequestFriendTreasureInfoData(int friendid)
	    {
		    JsonObject jsonObj = new JsonObject();
		    
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.friendTreasure", jsonObj);
	    }
	    public static void OnResponseFriendTreasureInfoData(NetEventBase ev)
	    {
		    CommonResult<List<TreasureIntData>> netdata = NetCommonTools.AnalysisData<List<TreasureIntData>>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
			    PlayerDataManager.GetInstance().SetFriendTreasures(netdata.data);
		    }
            EventHelper.OnRespone("connector.friendHandler.friendTreasure", netdata.errcode);

	    }

	    //拉取好友图鉴
	    public static void SendRequestFriendTCollectInfoData(int friendid)
	    {
		    JsonObject jsonObj = new JsonObject();

		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.friendCollection", jsonObj);
	    }

	    public static void OnResponseFriendCollectInfoData(NetEventBase ev)
	    {
		    CommonResult<CollectionData> netdata = NetCommonTools.AnalysisData<CollectionData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
				// Missing lists in the reply become empty lists, so null is never stored.
				// CollectionDataManager.Init runs only after both lists are set.
				if (netdata.data.soldierData == null)
				{
					netdata.data.soldierData = new List<CollectionSoldierData>();
				}
				PlayerDataManager.GetInstance().CollectionDataList.SetValue(netdata.data.soldierData);
				if (netdata.data.groupData == null)
				{
					netdata.data.groupData = new List<CollectionGroupData>();
				}
				PlayerDataManager.GetInstance().CollectionGroupDataList.SetValue(netdata.data.groupData);
				CollectionDataManager.GetInstance().Init(true);
			}
			EventHelper.OnRespone("connector.friendHandler.friendCollection", netdata.errcode);
			
	    }

	    //拉取好友战绩
	    public static void SendRequestFriendBattleData(int friendid)
	    {
		    JsonObject jsonObj = new JsonObject();

		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.friendBattle", jsonObj);
	    }

	    public static void OnResponseFriendBattleData(NetEventBase ev)
	    {
		    CommonResult<FriendCollectData> netdata = NetCommonTools.AnalysisData<FriendCollectData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
		     
		    }
            EventHelper.OnRespone("connector.friendHandler.friendBattle", netdata.errcode);
	    }

	    //请求好友战斗
	    public static void SendRequestFriendFight(int friendid, List<int> props, int cheerId)
	    {
		    JsonObject jsonObj = new JsonObject();
		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    jsonObj[KEY_PROPS] = props;
            jsonObj[KEY_CHEERID] = cheerId;
            ManagerHelper.GetNetManager().SendMessage("connector.battleHandler.entryFriend", jsonObj);
	    }
	    public static void OnResponseFriendFight(NetEventBase ev)
	    {
		    CommonResult<NetPVPFightData> netData = NetCommonTools.AnalysisData<NetPVPFightData>(ev.eventValue);
		    if (netData.errcode == -1)
		    {
			    PVPFightData pvpFight = new PVPFightData();
			    pvpFight.enemyInfo = netData.data.enemyInfo;
			    pvpFight.treasure = netData.data.treasure;
			    pvpFight.enemyS = netData.data.enemyS;
			    // Enemy info, treasure and enemy soldiers go into a PVPFightData, which FightData
			    // is initialized with for the PVP copy, together with friendSoldier.
			    Fight.FightData.GetInstance().Init(Fight.FightData.GetPVPCopiesID,netData .data.friendSoldier, pvpFight);
			    DataChangeSystem.SetFriendFight("FriendFight");
		    }
		    EventHelper.OnRespone("connector.battleHandler.entryFriend", netData.errcode);
        }

        //请求好友战斗结算
        public static void SendRequestSettleFight(int friendid, int iswin, List<int> props)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_FRIENDID] = friendid;
            jsonObj[KEY_ISWIN] = iswin;
            jsonObj[KEY_PROPS] = props;
            ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.fightOver", jsonObj);
        }

        public static void OnResponseSettleFight(NetEventBase ev)
        {
            CommonResult<PVPSettleData> netData = NetCommonTools.AnalysisData<PVPSettleData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                BattleResult result = BattleResult.Create(SettleType.Settle_PVP,netData.data);
                // A value of -1 means no gold reward; any other value is added to the player's
                // gold before the result is published.
                if (result.RankGold != -1)
                {
                    PlayerDataManager.GetInstance().AddPlayerGold(result.RankGold);
                }
                PlayerDataManager.GetInstance().BattleResult.SetValue(result);
                // The stored single-friend record's playerId is passed to setFirendSignleValue
                // once settlement succeeds.
                int playerID = PlayerDataManager.GetInstance().GetFriendSignleData().playerId;
                PlayerDataManager.GetInstance().setFirendSignleValue(playerID);
            }
            EventHelper.OnRespone("connector.friendHandler.fightOver", netData.errcode);
        }
        //关闭好友申请
        public static void SendRequestCloseFriendApplyData()
        {
            JsonObject jsonObj = new JsonObject();

            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.closeFriendApplication", jsonObj);
        }

        public static void OnResponseCloseFriendApplyData(NetEventBase ev)
        {
            CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
            if (netdata.errcode == -1)
            {
             
            }
            EventHelper.OnRespone("connector.friendHandler.closeFriendApplication", netdata.errcode);
        }

	    //删除好友
	    public static void SendRequestDelFriendData(int friendid)
	    {
		    friendTemp = friendid;
		    JsonObject jsonObj = new JsonObject();

		    jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
		    jsonObj[KEY_FRIENDID] = friendid;
		    ManagerHelper.GetNetManager().SendMessage("connector.friendHandler.deleteFriend", jsonObj);
	    }

	    public static void OnResponseDelFriendData(NetEventBase ev)
	    {
		    CommonResult<CommonResultData> netdata = NetCommonTools.AnalysisData<CommonResultData>(ev.eventValue);
		    if (netdata.errcode == -1)
		    {
			    // Removes the friend remembered in friendTemp, not an id taken from the reply.
			    PlayerDataManager.GetInstance().DelFriendListeInfo(friendTemp);
		    }
		    EventHelper.OnRespone("connector.friendHandler.deleteFriend", netdata.errcode);
	    }
    }

}
