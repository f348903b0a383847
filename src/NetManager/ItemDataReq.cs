using System.Collections.Generic;
using SimpleJson;
using LuaFramework.Manager;

namespace NetManager
{
    /// <summary>
    /// Bag requests: the item list, selling an item and raising a soldier's star. Each handler
    /// changes state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public class ItemDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_ITEMID = "ITEMID";
        private const string KEY_NUM = "NUM";
        private const string KEY_SOLDIERID = "SOLDIERID";
        private const string KEY_COST = "COST";

        /// <summary>
        /// Count of the latest sell request, taken out of the bag when its reply arrives.
        /// </summary>
        private static int _sellNum;

        public ItemDataReq()
        {
        }

        #region 背包
        public static void SendRequestGetItemData()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.sendPlayerItem", jsonObj);
        }

        /// <summary>
        /// The bag is rebuilt from the reply; equipment is kept as EquipmentData so that
        /// GetEquipmentData can hand it out. An EquipmentData reads its values through the
        /// ItemData it wraps, so it wraps its own ItemData part, which the bag's lookups read.
        /// </summary>
        public static void OnResponeGetItemData(NetEventBase ev)
        {
            CommonResult<List<ItemData>> netdata = NetCommonTools.AnalysisData<List<ItemData>>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                GameDataManager gameData = ManagerHelper.GetGameDataManager();
                gameData.ClearItemData();
                for (int i = 0; i < netdata.data.Count; i++)
                {
                    ItemData item = netdata.data[i];
                    if (item.Type == (int)ItemType.Equipment)
                    {
                        EquipmentData equipment = new EquipmentData();
                        ItemData itemPart = equipment;
                        itemPart.Id = item.Id;
                        itemPart.ItemId = item.ItemId;
                        itemPart.Type = item.Type;
                        itemPart.Num = item.Num;
                        itemPart.Level = item.Level;
                        itemPart.SoldierId = item.SoldierId;
                        equipment.Init(itemPart);
                        gameData.AddEquipmentData(equipment);
                    }
                    else
                    {
                        gameData.AddItemData(item);
                    }
                }
            }
            EventHelper.OnRespone("connector.itemHandler.sendPlayerItem", netdata.errcode);
        }
        #endregion

        #region 出售
        public static void SendRequestSellItem(int itemId, int num)
        {
            _sellNum = num;
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_ITEMID] = itemId;
            jsonObj[KEY_NUM] = num;
            ManagerHelper.GetNetManager().SendMessage("connector.itemHandler.sellItem", jsonObj);
        }

        /// <summary>
        /// The sold count leaves the bag (the item goes when none is left) and Gold is the new
        /// balance.
        /// </summary>
        public static void OnResponeSellItem(NetEventBase ev)
        {
            CommonResult<NetSellEquipment> netdata = NetCommonTools.AnalysisData<NetSellEquipment>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().AddItemById(netdata.data.EquipmentId, -_sellNum);
                ManagerHelper.GetGameDataManager().GetPlayerInfo().Gold = netdata.data.Gold;
            }
            _sellNum = 0;
            EventHelper.OnRespone("connector.itemHandler.sellItem", netdata.errcode);
        }
        #endregion

        #region 升星
        public static void SendRequestEvolveSoldier(int soldierId, int cost)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObj[KEY_SOLDIERID] = soldierId;
            jsonObj[KEY_COST] = cost;
            ManagerHelper.GetNetManager().SendMessage("connector.soldierHandler.upSoldierStar", jsonObj);
        }

        /// <summary>
        /// The evolved soldier's data is kept; the evolve screen applies the change itself.
        /// </summary>
        public static void OnResponeEvolveSoldier(NetEventBase ev)
        {
            CommonResult<NetSoldierEvolveData> netdata = NetCommonTools.AnalysisData<NetSoldierEvolveData>(ev.eventValue);
            if (netdata.errcode == -1)
            {
                PlayerDataManager.GetInstance().evolveData.SetValue(netdata.data);
            }
            EventHelper.OnRespone("connector.soldierHandler.upSoldierStar", netdata.errcode);
        }
        #endregion
    }
}
