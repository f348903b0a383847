-- The options panel (CtrlManager "Option"/"Option", from the lobby): OptionController runs the
-- profile page, which hides itself when it opens the settings page; closing that page shows the
-- profile again; the close button closes the panel.
OptionPanel = {}

function OptionPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Settings/Close'), function() child(obj, 'Profile'):SetActive(true) end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
