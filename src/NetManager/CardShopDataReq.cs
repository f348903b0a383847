/*
 * Fetches and buys from the limited-time card shop, and handles the server's notice that the shop
 * has opened. SendRequestCardShop and SendRequestCardBuy each store their argument in a static
 * field that the matching reply handler reads. Each reply is therefore read against the most
 * recent request of its kind. For the DianXin client type, the shop fetch uses a separate review
 * route, chosen the same way when sending and when reporting the reply.
 */
using SimpleJson;

namespace NetManager
{
    public class CardShopDataReq
    {
        private const string KEY_GUID = "GUID";
        private const string KEY_REFRESH = "REFRESH";
        private const string KEY_GOODSID = "GOODSID";
        /// <summary>
        /// Holds the refresh flag of the last shop request, read by OnResponseCardShop. It is -1
        /// until the first request is sent.
        /// </summary>
        private static int refreshMark = -1;
        /// <summary>
        /// Holds the goods id of the last purchase request. It is handed to the Lua side on success
        /// and reset to 0 by every purchase reply.
        /// </summary>
        private static int _goodsId;

        #region 请求卡材商店

        /// <summary>
        /// 请求卡材商店刷新信息
        /// </summary>
        public static void SendRequestCardShop(int refresh)
        {
            refreshMark = refresh;
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_REFRESH] = refresh;
            if (ConfigManager.type == ConfigManager.ClientType.DianXin)
            {
                ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.getReviewLimitTimeShop", jsonObject);
            }
            else
            {
                ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.getLimitTimeShop", jsonObject);
            }

        }

        /// <summary>
        /// 返回卡材商店刷新信息
        /// </summary>
        public static void OnResponseCardShop(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetCardShopDataNew>(ev.eventValue);
            if (data.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetCardShop(data.data);

                ManagerHelper.GetGameDataManager().GetPlayerInfo().ShopCountdown = data.data.Countdown;
                // Diamond and Gold are overwritten with the reply's totals only when CostType is
                // not -1 and the last request passed refresh 1. A plain fetch updates only the
                // shop and the countdown.
                if (data.data.CostType != -1 && refreshMark == 1)
                {
                    PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
                    if (playerInfo != null)
                    {
                        playerInfo.ShopCountdown = data.data.Countdown;
                        playerInfo.Diamond = data.data.Diamond;
                        playerInfo.Gold = data.data.Gold;
                    }
                }
            }

            // Reports on the same route that SendRequestCardShop picked, so listeners waiting on
            // that route are answered.
            if (ConfigManager.type == ConfigManager.ClientType.DianXin)
            {
                EventHelper.OnRespone("connector.shopHandler.getReviewLimitTimeShop", data.errcode);
            }
            else
            {
                EventHelper.OnRespone("connector.shopHandler.getLimitTimeShop", data.errcode);
            }

        }

        /// <summary>
        /// 请求购买卡材
        /// </summary>
        public static void SendRequestCardBuy(int goodId)
        {
            _goodsId = goodId;
            JsonObject jsonObject = new JsonObject();
            jsonObject[KEY_GUID] = PlayerDataManager.GetInstance().GetPlayerGUID();
            jsonObject[KEY_GOODSID] = goodId;
            ManagerHelper.GetNetManager().SendMessage("connector.shopHandler.buyLimitTimeShop", jsonObject);
        }

        /// <summary>
        /// 获取购买卡材返回信息
        /// </summary>
        public static void OnResponseCardBuy(NetEventBase ev)
        {
            var data = NetCommonTools.AnalysisData<NetCardBuy>(ev.eventValue);
            if (data.errcode == -1)
            {
                LuaFramework.LuaHelper.DealWithCardShop(data.data, _goodsId);                
            }
            _goodsId = 0;
            EventHelper.OnRespone("connector.shopHandler.buyLimitTimeShop", data.errcode);
        }
        #endregion

        /// <summary>
        /// 选择章节后返回卡材商店时间
        /// </summary>
        public static void OnNotifyCardShop(NetEventBase ev)
        {
            // The notice carries only the countdown, as a bare int. On success it also sets the
            // CardShopMark flag to 1 in SceneShardData.
            var data = NetCommonTools.AnalysisData<int>(ev.eventValue);
            if (data.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().GetPlayerInfo().ShopCountdown = data.data;
                SceneShardData.GetInstance().SetInt("CardShopMark", 1);
            }

            EventHelper.OnRespone("onOpenLimitTimeShop", data.errcode);
        }
    }
}
