-- The player menu (CtrlManager "Shared"/"PlayerInfo", a rank row's head: a Hashtable of the player's
-- Id, PlayerName, HeadId, Level and LevelType): his name, level and id; visit asks for his room
-- (the screen that opened the menu opens the friend room on the reply) and closes the menu; the close
-- button closes it.
PlayerInfoPanel = {}

function PlayerInfoPanel.Awake(obj)
    local player = CtrlManager.GetCtrl('PlayerInfo').args[1]
    local id = player:get_Item('Id')
    label(obj, 'Name').text = tostring(player:get_Item('PlayerName'))
    label(obj, 'Level').text = tostring(player:get_Item('Level'))
    label(obj, 'Id').text = tostring(id)
    behaviour(obj):AddClick(child(obj, 'Visit'), function()
        destroy(obj)
        NetManager.FriendDataReq.SendRequestFindFriendInfoData(id)
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
