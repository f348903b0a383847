-- The Lobby scene's screen: one button per screen the lobby leads to. A scene button changes to its
-- scene; a panel button opens its panel over the lobby (CtrlManager); the lottery, the tasks, the mail,
-- the collection, the activities and the roulette first ask for their data, whose reply opens them (as
-- the recipe screen does for the lottery).
Lobby = {}

-- Button name -> the scene it opens.
local scenes = {
    Campaign = 'Instance',
    PVP = 'InstancePVP',
    Team = 'Team',
    Recipe = 'Recipe',
    Treasure = 'Treasure',
}

-- Button name -> the panel (module, name) it opens.
local panels = {
    Friend = { 'Friend', 'Friend' },
    Option = { 'Option', 'Option' },
    MonthCard = { 'Activity', 'MonthCard' },
    VIP = { 'Activity', 'VIP' },
    LoginReward = { 'Activity', 'LoginReward' },
}

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

-- Button name -> the request it sends, the route of its reply and what the reply opens.
local requests = {
    Lottery = { function() NetManager.LotteryDataReq.SendRequestLotteryInfo() end,
        'connector.lotteryHandler.getLottery', function() changeScene('Lottery') end },
    Task = { function() NetManager.TaskDataReq.SendRequestTask() end,
        'connector.taskHandler.getTaskData', function() CtrlManager.CreateCtrl('Task', 'Task') end },
    Mail = { function() NetManager.MailDataReq.SendRequestGetMailData() end,
        'connector.mailHandler.getMailData', function() CtrlManager.CreateCtrl('Mail', 'Mail') end },
    Collection = { function() NetManager.CollectionDataReq.SendRequestCollectionData() end,
        'connector.soldierHandler.getCollectionData', function() CtrlManager.CreateCtrl('Collection', 'Collection') end },
    Activity = { function() NetManager.TaskDataReq.SendRequestActivity() end,
        'connector.taskHandler.getActTaskData', function() CtrlManager.CreateCtrl('Activity', 'Activity') end },
    Roulette = { function() LuaFramework.LuaNetworkHelper.SendRequestGetRoulette() end,
        'connector.rouletteHandler.getData', function() CtrlManager.CreateCtrl('Roulette', 'Roulette') end },
}

function Lobby.Awake(obj)
    local lua = behaviour(obj)
    for name, scene in pairs(scenes) do
        lua:AddClick(child(obj, name), function() changeScene(scene) end)
    end
    for name, panel in pairs(panels) do
        lua:AddClick(child(obj, name), function() CtrlManager.CreateCtrl(panel[1], panel[2]) end)
    end
    for name, request in pairs(requests) do
        lua:AddClick(child(obj, name), request[1])
        lua:AddOnSocket(request[2], function(data)
            if errcode(data) == -1 then
                request[3]()
            end
        end)
    end
    -- The card shop's button shows while the server has opened the shop (its push sets CardShopMark);
    -- it asks for the shop's goods, whose reply opens the shop.
    local cardShop, opening = child(obj, 'CardShop'), false
    cardShop:SetActive(SceneShardData.GetInstance():GetInt('CardShopMark') == 1)
    lua:AddOnSocket('onOpenLimitTimeShop', function(data)
        cardShop:SetActive(SceneShardData.GetInstance():GetInt('CardShopMark') == 1)
    end)
    lua:AddClick(cardShop, function()
        opening = true
        LuaFramework.LuaNetworkHelper.SendRequestCardShop(0)
    end)
    lua:AddOnSocket(cardShopRoute(), function(data)
        if opening and errcode(data) == -1 then
            CtrlManager.CreateCtrl('CardShop', 'CardShop')
        end
        opening = false
    end)
end
