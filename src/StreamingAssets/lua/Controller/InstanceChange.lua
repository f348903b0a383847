-- The special (expedition) stages scene (InstanceChange, opened by the campaign map's special button;
-- SpecialLevel, where a special battle returns, is the same screen). Each node under Stages is named after
-- its stage's copies row and shows the entries left today (the getCopiesData reply's specialInfo); a stage
-- with no entry there is not opened yet and stays locked. A tap on an opened stage with entries left makes
-- it the current SpecialFight and asks for the friend list, whose reply opens the support picker (which
-- enters the stage, or returns here); with none left it opens the box that buys more entries, whose reply
-- refreshes the counts. Return goes back to the campaign map.
InstanceChange = {}

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

local function entries(id)
    return LuaFramework.LuaHelper.GetGameDataManager():GetSpecialCopiesData(id)
end

local function refresh(stages)
    for i = 0, stages.childCount - 1 do
        local node = stages:GetChild(i).gameObject
        local data = entries(tonumber(node.name))
        label(node, 'Count').text = data ~= nil and tostring(data.hasEnt) or ''
        child(node, 'Lock'):SetActive(data == nil)
    end
end

local function enter(id)
    local data = entries(id)
    if data == nil then
        return
    end
    if data.hasEnt <= 0 then
        CtrlManager.CreateCtrl('Shared', 'BuyMessageBox', id, LuaFramework.LuaHelper.GetDBDataManager():GetMiscellInfo(34).Value)
        return
    end
    LuaFramework.LuaHelper.FightDataManagerSetBattle('SpecialFight')
    local battle = FightDataManager.Instance().CurrentBattle
    battle.LevelID = id
    battle:Reset(id)
    PlayerDataManager.GetInstance():SetBattleStageID(id)
    SceneShardData.GetInstance():SetInt('SpecialCount', data.hasEnt)
    NetManager.CommonDataReq.SendRequestGetFriendInfoData()
end

function InstanceChange.Awake(obj)
    local stages = child(obj, 'Stages').transform
    local lua = behaviour(obj)
    for i = 0, stages.childCount - 1 do
        local node = stages:GetChild(i).gameObject
        local id = tonumber(node.name)
        lua:AddClick(node, function() enter(id) end)
    end
    refresh(stages)
    lua:AddClick(child(obj, 'Return'), function() changeScene('Instance') end)
    lua:AddOnSocket('connector.friendHandler.getFriendData', function(reply)
        if errcode(reply) == -1 then
            changeScene('BattlePrepare')
        end
    end)
    lua:AddOnSocket('connector.battleHandler.buyEntrySpecialCopies', function() refresh(stages) end)
end

SpecialLevel = InstanceChange
