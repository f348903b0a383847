namespace NetManager
{
    /// <summary>
    /// Replies of the roulette (the requests are sent by LuaNetworkHelper). Each handler changes
    /// state only on errcode -1 and always raises the response event on its route.
    /// </summary>
    public static class RouletteDataReq
    {
        public static void OnResponeGetRoulette(NetEventBase ev)
        {
            CommonResult<NetRouletteData> netData = NetCommonTools.AnalysisData<NetRouletteData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().SetRouletteData(RouletteData.Create(netData.data));
            }
            EventHelper.OnRespone("connector.rouletteHandler.getData", netData.errcode);
        }

        /// <summary>
        /// Diamond is the new balance; the item won is recorded as taken and its items go to the
        /// player.
        /// </summary>
        public static void OnResponeTurnOneRoulette(NetEventBase ev)
        {
            CommonResult<NetTurnRouletteData> netData = NetCommonTools.AnalysisData<NetTurnRouletteData>(ev.eventValue);
            if (netData.errcode == -1)
            {
                ManagerHelper.GetGameDataManager().GetPlayerInfo().Diamond = netData.data.Diamond;
                RouletteData roulette = ManagerHelper.GetGameDataManager().GetRouletteData();
                if (roulette != null && roulette.GetItems != null)
                {
                    roulette.GetItems.Add(netData.data.ItemId);
                }
                if (netData.data.Items != null)
                {
                    for (int i = 0; i < netData.data.Items.Count; i++)
                    {
                        PublicTools.AddCommonItem(netData.data.Items[i]);
                    }
                }
            }
            EventHelper.OnRespone("connector.rouletteHandler.turnOne", netData.errcode);
        }
    }
}
