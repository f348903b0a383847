-- The friends panel (CtrlManager "Friend"/"Friend", from the lobby): FriendController runs the screen;
-- the close button closes the panel.
FriendPanel = {}

function FriendPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
