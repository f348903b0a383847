-- The options panel (CtrlManager "Option"/"Option", from the lobby): OptionController runs the
-- profile page; the close button closes the panel.
OptionPanel = {}

function OptionPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
