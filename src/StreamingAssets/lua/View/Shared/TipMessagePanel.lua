-- A short message for the player (CtrlManager "Shared"/"TipMessage", UIHelper.ShowTipMessage): its
-- text; the close button closes it.
TipMessagePanel = {}

function TipMessagePanel.Awake(obj)
    label(obj, 'Text').text = tostring(CtrlManager.GetCtrl('TipMessage').args[1])
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
