-- The Loading scene's screen (the login leads here): it asks the server for the player's data sets,
-- then for the data version, whose reply (VersionReq) opens the Lobby.
Loading = {}

function Loading.Start()
    NetManager.CommonDataReq.SendRequestPlayerSoldiers()
    NetManager.CommonDataReq.SendRequestPlayerCopiesData()
    NetManager.CommonDataReq.SendRequestGetTreasureData()
    NetManager.CommonDataReq.SendRequestGetGuideData()
    NetManager.CommonDataReq.SendRequestGetFriendInfoData()
    NetManager.CommonDataReq.SendRequestGetApplyFriendData()
    NetManager.CommonDataReq.SendReqeustGetTechnologyData()
    NetManager.ItemDataReq.SendRequestGetItemData()
    NetManager.DaysRewardDataReq.SendReqeustGetDaysRewardData()
    NetManager.CommonDataReq.SendRequestGetNoticeData()
    NetManager.VersionReq.SendRequestVersionWithScene()
end
