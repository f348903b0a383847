-- A help text (CtrlManager "Shared"/"Information", UIMessageBox.ShowInformation: its kind, title and
-- text, e.g. the friends screen's question marks); the close button closes it.
InformationPanel = {}

function InformationPanel.Awake(obj)
    InformationPanel.Show(obj, CtrlManager.GetCtrl('Information').args)
end

-- The title and text of the box's arguments (kind, title, text); the close button closes it.
function InformationPanel.Show(obj, args)
    label(obj, 'Title').text = tostring(args[2])
    label(obj, 'Content').text = tostring(args[3])
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
