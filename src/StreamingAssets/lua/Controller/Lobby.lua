-- The Lobby scene's screen: one button per screen the lobby leads to. A scene button changes to its
-- scene; a panel button opens its panel over the lobby (CtrlManager); the lottery, the tasks, the mail,
-- the collection, the activities and the roulette first ask for their data, whose reply opens them (as
-- the recipe screen does for the lottery). A player who lacks a guide is led through the first one he
-- lacks. The stamina labels count down to the next point once a second.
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

-- Button name -> the request it sends, the route of its reply and what the reply (its text) opens.
local requests = {
    Lottery = { function() NetManager.LotteryDataReq.SendRequestLotteryInfo() end,
        'connector.lotteryHandler.getLottery', function() changeScene('Lottery') end },
    Task = { function() NetManager.TaskDataReq.SendRequestTask() end,
        'connector.taskHandler.getTaskData', function() CtrlManager.CreateCtrl('Task', 'Task') end },
    Mail = { function() NetManager.MailDataReq.SendRequestGetMailData() end,
        'connector.mailHandler.getMailData', function() CtrlManager.CreateCtrl('Mail', 'Mail') end },
    Collection = { function() NetManager.CollectionDataReq.SendRequestCollectionData() end,
        'connector.soldierHandler.getCollectionData', function(data) CtrlManager.CreateCtrl('Collection', 'Collection', data) end },
    Activity = { function() NetManager.TaskDataReq.SendRequestActivity() end,
        'connector.taskHandler.getActTaskData', function() CtrlManager.CreateCtrl('Activity', 'Activity') end },
    Roulette = { function() LuaFramework.LuaNetworkHelper.SendRequestGetRoulette() end,
        'connector.rouletteHandler.getData', function() CtrlManager.CreateCtrl('Roulette', 'Roulette') end },
}

-- The first guide of the guide table that the player hasn't done starts: the guide mask shows its
-- steps' text, the next one at each tap on it; after the last step the guide is finished (and
-- reported to the server).
local function startGuide(obj)
    local gameData = LuaFramework.LuaHelper.GetGameDataManager()
    local db = LuaFramework.LuaHelper.GetDBDataManager()
    local done = gameData:GetCurrentGuide()
    local guides = db:GetGuideData()
    for i = 0, guides.Count - 1 do
        local id = guides:get_Item(i).Id
        if not done:Contains(id) then
            local steps = db:GetGuideChildListByGuide(id)
            local mask = child(obj, 'Guide')
            local step = 0
            local function nextStep()
                if step == steps.Count then
                    mask:SetActive(false)
                    gameData:FinishGuide()
                    return
                end
                label(obj, 'Guide/Text').text = steps:get_Item(step).Desc
                step = step + 1
            end
            gameData:StartGuide(id)
            mask:SetActive(true)
            behaviour(obj):AddClick(mask, nextStep)
            nextStep()
            return
        end
    end
end

-- The stamina and the arena stamina, each with the time to its next point (mm:ss), or "full" at its limit.
local function showPower(obj)
    local player = LuaFramework.LuaHelper.GetGameDataManager():GetPlayerInfo()
    local function show(name, cur, max, seconds)
        label(obj, name).text = cur .. '/' .. max
        label(obj, name .. '/Time').text = cur < max and string.format('%02d:%02d', seconds // 60, seconds % 60)
            or behaviour(obj):GetLang('Arena_ArenaPlayerCurrencu_max')
    end
    show('Power', player.CurPower, player.MaxPower, LuaFramework.LuaHelper.GetPowerNextTime())
    show('SpPower', player.SpPower, player.MaxSp, LuaFramework.LuaHelper.GetSpPowerNextTime())
end

function Lobby.Awake(obj)
    local lua = behaviour(obj)
    showPower(obj)
    lua:AddTimer(1, function() showPower(obj) end)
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
                request[3](data)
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
    startGuide(obj)
end
