-- The friends panel (CtrlManager "Friend"/"Friend", from the lobby): FriendController runs the screen
-- (and shows the box of the add request's reply); the add button opens the input box for the player id
-- to add and sends it; the close button closes the panel.
FriendPanel = {}

function FriendPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Page1/AddButton'), function()
        CtrlManager.CreateCtrl('Shared', 'InputBox', behaviour(obj):GetLang('Friend_add_title'), function(ok, text)
            local uid = tonumber(text)
            if ok and uid ~= nil then
                NetManager.FriendDataReq.SendRequestSearthFriendData(uid)
            end
        end)
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
