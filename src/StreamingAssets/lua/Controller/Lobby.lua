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
end
