-- The BattlePrepare scene's screen (the support picker, SupportSelectController; reached from the
-- campaign map, the lose screen's retry, and the arena, endless, boss and ancient battlefield
-- screens): start keeps the chosen friend or mercenary (none when nothing is selected) for the
-- current battle and sends the battle's entry request, whose reply opens the battle scene (a refused
-- entry shows its error box); the return buttons go back to the battle's own screen.
BattlePrepare = {}

-- The entry replies of the battles the picker starts.
local entries = {
    'connector.battleHandler.entryCopies',
    'connector.battleHandler.entryPVP',
    'connector.battleHandler.entryEndless',
    'connector.battleHandler.entryBoss',
    'connector.battleHandler.entryBattlefield',
}

-- The return buttons that the picker's C# leaves to its owner.
local returns = { 'ReturnFriend', 'ReturnSpecial', 'ReturnEndLess', 'ReturnBoss' }

local function battle()
    return FightDataManager.Instance().CurrentBattle
end

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

local function goBack()
    changeScene(battle().LastScene)
end

function BattlePrepare.Awake(obj)
    local picker = obj.transform:GetComponent('SupportSelectController')
    picker.supportSelectCallback = function(support)
        local current = battle()
        current.SupportPlayerID = support ~= nil and support.playerID or -1
        PlayerDataManager.GetInstance():SetSupportData(support)
        current:SendRequest()
    end
    picker.returnCallback = goBack
    local lua = behaviour(obj)
    for _, name in ipairs(returns) do
        lua:AddClick(child(obj, name), goBack)
    end
    for _, route in ipairs(entries) do
        lua:AddOnSocket(route, function(data)
            whenAccepted(data, function()
                changeScene(LuaFramework.LuaHelper.GetBattleName() == 'GoldFight' and 'GoldFight' or 'Fight')
            end)
        end)
    end
end
