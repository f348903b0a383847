-- The tasks panel (CtrlManager "Task"/"Task", opened by the lobby once the task data is in):
-- TaskPanelController and its list run the screen; the close button closes the panel.
TaskPanel = {}

function TaskPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
