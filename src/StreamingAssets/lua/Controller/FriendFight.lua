-- The friend room's scene (GameScene.FriendFight; the arena's, the friends' and the campaign's
-- screens open it on the room's reply, the friend's room kept by PlayerDataManager): the friend's
-- name and level and his two teams (a line per soldier: table id and level); fight makes the friend
-- fight current and sends its entry (entryFriend), whose reply opens the battle; after the battle the
-- result comes back here. Return goes back to the screen the room came from, or to the Lobby.
FriendFight = {}

local function changeScene(scene)
    LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim(scene)
end

local function battle()
    return FightDataManager.Instance().CurrentBattle
end

local function team(soldiers)
    local lines = {}
    for i = 0, soldiers.Count - 1 do
        local soldier = soldiers:get_Item(i)
        lines[#lines + 1] = soldier.keyId .. ' Lv.' .. soldier.lv
    end
    return table.concat(lines, '\n')
end

function FriendFight.Awake(obj)
    local friend = PlayerDataManager.GetInstance():GetFriendInfoData()
    local lua = behaviour(obj)
    label(obj, 'Name').text = tostring(friend.playerName)
    label(obj, 'Level').text = tostring(friend.level)
    label(obj, 'TeamA').text = team(friend.teamA)
    label(obj, 'TeamB').text = team(friend.teamB)
    lua:AddClick(child(obj, 'Fight'), function()
        LuaFramework.LuaHelper.FightDataManagerSetBattle('FriendFight')
        NetManager.FriendDataReq.SendRequestFriendFight(friend.friendId, battle().PropSkills, -1)
    end)
    lua:AddOnSocket('connector.battleHandler.entryFriend', function(data)
        if errcode(data) == -1 then
            changeScene('Fight')
        end
    end)
    lua:AddClick(child(obj, 'Return'), function()
        local last = battle().LastScene
        changeScene(last ~= 'FriendFight' and last or 'Lobby')
    end)
end
