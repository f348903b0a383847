-- The Arena scene's Lua part (ArenaController runs the rest of the screen): fight asks for the
-- friend list for the battle preparation (the arena battle is current since the arena's data came
-- in; ArenaController opens the preparation on the reply, the server picking the opponent); return
-- goes back to the PvP hub.
Arena = {}

function Arena.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Fight'), function()
        NetManager.CommonDataReq.SendRequestGetFriendInfoData()
    end)
    behaviour(obj):AddClick(child(obj, 'Return'), function()
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('InstancePVP')
    end)
end
