-- The activity panel (CtrlManager "Activity"/"Activity", opened by the lobby once the activity task
-- data is in): TaskActivityController and its group list run the screen; the close button closes
-- the panel.
ActivityPanel = {}

function ActivityPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
