-- The gold vault's prepare scene (GoldFightPrepare, opened by the campaign map on the vault's data
-- reply, the vault stage already the current battle): the battles fought and the best gold and
-- diamonds taken; start sends the battle's entry request for the stage chosen on the map, whose
-- reply opens the GoldFight scene (a refused entry shows its error box); return goes back to the
-- map.
GoldFightPrepare = {}

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

function GoldFightPrepare.Awake(obj)
    local data = LuaFramework.LuaHelper.GetGameDataManager():GetGoldCopiesData()
    label(obj, 'Count').text = tostring(data.BattleCount)
    label(obj, 'Gold').text = tostring(data.GoldRecord)
    label(obj, 'Diamond').text = tostring(data.DiamondRecord)
    local lua = behaviour(obj)
    lua:AddClick(child(obj, 'Start'), function()
        local battle = FightDataManager.Instance().CurrentBattle
        battle.LevelID = LuaFramework.LuaHelper.GetGameDataManager():GetCurrentBattleId()
        battle:SendRequest()
    end)
    lua:AddClick(child(obj, 'Return'), function() changeScene('Instance') end)
    lua:AddOnSocket('connector.battleHandler.entryCopies', function(reply)
        whenAccepted(reply, function() changeScene('GoldFight') end)
    end)
end
