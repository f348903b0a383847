-- The arena's grade introduction (CtrlManager "Arena"/"ArenaIntroduce", from the arena):
-- ArenaIntroduceController shows each grade's lowest score; the close button closes the panel.
ArenaIntroducePanel = {}

function ArenaIntroducePanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
