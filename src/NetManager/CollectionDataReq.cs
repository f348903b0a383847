/*
 * Loads the character collection and claims its two kinds of reward: the per-character max-level
 * reward and the per-group bonus. Collection data goes into PlayerDataManager's CollectionDataList
 * and CollectionGroupDataList, after which CollectionDataManager is initialised. The two claim
 * handlers later edit those same lists and credit diamonds. State changes only when errcode is -1,
 * and the route and errcode are always reported afterwards.
 */
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

namespace NetManager
{
    public class CollectionDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_SOLDIERID = "SOLDIERID";
        private const string KEY_GROUPID = "GROUPID";

        #region 请求收藏信息

        /// <summary>
        /// 请求收藏数据
        /// </summary>
        public static void SendRequestCollectionData()
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.getCollectionData", jsonObject);
        }

        /// <summary>
        /// 返回收藏信息
        /// </summary>
        public static void OnResponseCollectionData(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<CollectionData>(ev.eventValue);
            if (data.errcode == -1)
            {
                // Missing lists are replaced with empty ones, so the lists stored here are not
                // null for the claim handlers that search or append to them.
                if (data.data.soldierData == null)
                {
                    data.data.soldierData = new List<CollectionSoldierData>();
                }

                PlayerDataManager.GetInstance().CollectionDataList.SetValue(data.data.soldierData);

                if (data.data.groupData == null)
                {
                    data.data.groupData = new List<CollectionGroupData>();
                }
                PlayerDataManager.GetInstance().CollectionGroupDataList.SetValue(data.data.groupData);
                
                CollectionDataManager.GetInstance().Init(false);
            }

            EventHelper.OnRespone("connector.soldierHandler.getCollectionData", data.errcode);
        }

        /// <summary>
        /// 请求领取角色达到满级后的奖励
        /// </summary>
        /// <param name="soldierId">角色id</param>
        public static void SendRequestGetSoldierAward(int soldierId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_SOLDIERID] = soldierId;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.getMaxLevelReward", jsonObject);
        }

        /// <summary>
        /// 返回领取角色达到满级后的奖励信息
        /// </summary>
        public static void OnResponseGetSoldierAward(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<SoldierAwardResult>(ev.eventValue);
            if (data.errcode == -1)
            {
                var dataList = PlayerDataManager.GetInstance().CollectionDataList.Value;
                // Finds the first entry whose SId equals the rewarded id and sets its Reward to 2.
                // If no entry matches, the list is unchanged but the diamonds are still credited.
                for (int i = 0; i < dataList.Count; i++)
                {
                    if (dataList[i].SId == data.data.Id)
                    {
                        dataList[i].Reward = 2;
                        Debug.Log("OnResponseGetSoldierAward:" + dataList[i].SId + "Reward:" + dataList[i].Reward);
                        break;
                    }
                }

                // data.data.Reward is the diamond amount added for this claim.
                PlayerDataManager.GetInstance().AddPlayerDiamond(data.data.Reward);
            }
            EventHelper.OnRespone("connector.soldierHandler.getMaxLevelReward", data.errcode);
        }

        /// <summary>
        /// 请求领取角色收藏成就额外奖励
        /// </summary>
        /// <param name="groupId">相应的族id</param>
        public static void SendRequestGetSpecialGroupAward(int groupId)
        {
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_GROUPID] = groupId;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.getGroupReward", jsonObject);
        }

        /// <summary>
        /// 返回领取角色收藏成就额外奖励信息
        /// </summary>
        public static void OnResponeGetSpecialGroupAward(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<GroupAwardResult>(ev.eventValue);
            if (data.errcode == -1)
            {
                // A new record with only GroupId set is appended to the group list. The claim is
                // recorded this way even when CollectionDataManager holds no group data for that
                // id.
                CollectionGroupData info = new CollectionGroupData();
                info.GroupId = data.data.GroupId;

                CollectSoldierGroupData groupData = CollectionDataManager.GetInstance().GetSoldierGroupData(info.GroupId);
                if (groupData != null)
                {
                    // Marks the cached group as rewarded; a missing group is simply skipped.
                    groupData.IsGetReward = true;
                }

                PlayerDataManager.GetInstance().CollectionGroupDataList.Value.Add(info);

                PlayerDataManager.GetInstance().AddPlayerDiamond(data.data.Reward);
            }

            EventHelper.OnRespone("connector.soldierHandler.getGroupReward", data.errcode);
        }
        #endregion
    }
}
