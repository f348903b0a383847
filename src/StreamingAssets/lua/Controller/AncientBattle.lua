-- The ancient battlefield's scene (the PvP hub's ancient button leads here): fight makes the ancient
-- battle current on its stage of the activity copies (its cost) and asks for the friend list, whose
-- reply opens the battle preparation (its start sends the battlefield's entry); return goes back to
-- the PvP hub.
AncientBattle = {}

local ANCIENT_COPIES_ID = 300401

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

function AncientBattle.Awake(obj)
    local lua = behaviour(obj)
    lua:AddClick(child(obj, 'Fight'), function()
        LuaFramework.LuaHelper.FightDataManagerSetBattle('AncientFight')
        FightDataManager.Instance().CurrentBattle:Reset(ANCIENT_COPIES_ID)
        NetManager.CommonDataReq.SendRequestGetFriendInfoData()
    end)
    lua:AddOnSocket('connector.friendHandler.getFriendData', function(data)
        if errcode(data) == -1 then
            changeScene('BattlePrepare')
        end
    end)
    lua:AddClick(child(obj, 'Return'), function() changeScene('InstancePVP') end)
end
