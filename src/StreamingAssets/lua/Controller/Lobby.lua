-- The Lobby scene's screen: one button per screen the lobby leads to. A scene button changes to its
-- scene; the lottery first asks for its draw data, whose reply opens it (as the recipe screen does).
Lobby = {}

-- Button name -> the scene it opens.
local scenes = {
    Campaign = 'Instance',
    PVP = 'InstancePVP',
    Team = 'Team',
    Recipe = 'Recipe',
}

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

function Lobby.Awake(obj)
    local lua = behaviour(obj)
    for name, scene in pairs(scenes) do
        lua:AddClick(child(obj, name), function() changeScene(scene) end)
    end
    lua:AddOnSocket('connector.lotteryHandler.getLottery', function(data)
        if errcode(data) == -1 then
            changeScene('Lottery')
        end
    end)
    lua:AddClick(child(obj, 'Lottery'), function() NetManager.LotteryDataReq.SendRequestLotteryInfo() end)
end
