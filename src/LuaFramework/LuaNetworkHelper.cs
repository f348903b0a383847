using System.Collections.Generic;
using SimpleJson;
using LuaFramework.Manager;

namespace LuaFramework
{
    /// <summary>
    /// Game-server requests for Lua. Each goes through the request class that owns its route (the
    /// reply comes back through that class's handler); the few without one are sent here with the
    /// player's GUID, their replies handled by the classes registered for their routes.
    /// </summary>
    public static class LuaNetworkHelper
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_COPIESID = "COPIESID";

        static NetworkManager NetManager
        {
            get { return ManagerHelper.GetNetManager(); }
        }

        static JsonObject GuidMessage()
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            return jsonObj;
        }

        /// <summary>
        /// A request on route carrying only the player's GUID.
        /// </summary>
        public static void SendRequest(string route)
        {
            NetManager.SendMessage(route, GuidMessage());
        }

        /// <summary>
        /// A request on route with the message Lua built (JSON text).
        /// </summary>
        public static void SendRequest(string route, string json)
        {
            NetManager.SendMessage(route, json);
        }

        /// <summary>
        /// Enters a gold stage: the same entry as a stage, with no props and no friend.
        /// </summary>
        public static void SendRequestEntryGoldFight(int copiesId)
        {
            global::NetManager.BattleDataReq.SendRequestNormalFight(copiesId, new List<int>(), -1);
        }

        public static void SendRequestAncientFight()
        {
            global::NetManager.PVPDataReq.SendRequestAncientFight();
        }

        public static void SendRequestGetDataVersion()
        {
            global::NetManager.VersionReq.SendRequestVersion();
        }

        public static void SendRequestVersionWithScene()
        {
            global::NetManager.VersionReq.SendRequestVersionWithScene();
        }

        public static void SendRequestGetMailData()
        {
            global::NetManager.MailDataReq.SendRequestGetMailData();
        }

        public static void SendRequestReceiveMail(int mailId)
        {
            global::NetManager.MailDataReq.SendRequestReceiveMail(mailId);
        }

        public static void SendRequestReceiveAllMail()
        {
            global::NetManager.MailDataReq.SendRequestReceiveAllMail();
        }

        public static void SendRequestGetRoulette()
        {
            NetManager.SendMessage("connector.rouletteHandler.getData", GuidMessage());
        }

        public static void SendRequestTurnOneRoulette()
        {
            NetManager.SendMessage("connector.rouletteHandler.turnOne", GuidMessage());
        }

        /// <summary>
        /// A draw at the full price (no discount).
        /// </summary>
        public static void SendRequestLottery(int lotteryId)
        {
            global::NetManager.LotteryDataReq.SendRequestLottery(lotteryId, 0);
        }

        public static void SendRequestSellSoldier(int soldierId)
        {
            global::NetManager.SoldierDataReq.SendRequestSellSoldier(soldierId);
        }

        public static void SendRequestSellItem(int itemId, int num)
        {
            global::NetManager.ItemDataReq.SendRequestSellItem(itemId, num);
        }

        public static void SendRequestPutOnEquipment(int soldierId, int equipmentId)
        {
            EquipmentDataReq.SendRequestPutOnEquipment(soldierId, equipmentId);
        }

        public static void SendRequestPutOffEquipment(int soldierId, int equipmentId)
        {
            EquipmentDataReq.SendRequestPutOffEquipment(soldierId, equipmentId);
        }

        public static void SendRequestUpgradeEquipment(int equipmentId)
        {
            EquipmentDataReq.SendRequestUpgradeEquipment(equipmentId);
        }

        public static void SendRequestTransferEquipment(int equipmentId, int equipmentTargetId)
        {
            EquipmentDataReq.SendRequestTransferEquipment(equipmentId, equipmentTargetId);
        }

        public static void SendRequestPvpShop(int refresh)
        {
            global::NetManager.PVPDataReq.SendRequestPvpShop(refresh);
        }

        public static void SendRequestPvpBuy(int goodsId)
        {
            global::NetManager.PVPDataReq.SendRequestPvpBuy(goodsId);
        }

        public static void SendRequestCardShop(int refresh)
        {
            global::NetManager.CardShopDataReq.SendRequestCardShop(refresh);
        }

        public static void SendRequestCardBuy(int goodsId)
        {
            global::NetManager.CardShopDataReq.SendRequestCardBuy(goodsId);
        }

        /// <summary>
        /// The card shop's goods (refresh 1 buys a new set).
        /// </summary>
        public static void SendCardShopData(int refresh)
        {
            global::NetManager.CardShopDataReq.SendRequestCardShop(refresh);
        }

        public static void SendRequestSaveFormation(int teamIndex, int[] teamA, int[] teamB)
        {
            global::NetManager.TeamDataReq.SendRequestSaveFormation(teamIndex, teamA, teamB);
        }

        public static void SendRequestPlayerNameData(string nick)
        {
            global::NetManager.PlayerDataReq.SendRequestPlayerNameData(nick);
        }

        public static void SendRequestUpdateLockState(int soldierId)
        {
            global::NetManager.SoldierDataReq.SendRequestUpdateLockState(soldierId);
        }

        public static void SendRequestGetFriendInfoData()
        {
            global::NetManager.CommonDataReq.SendRequestGetFriendInfoData();
        }
    }
}
