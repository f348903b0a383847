-- The operator's notice (CtrlManager "Shared"/"VeNotice", opened by the notice reply of the settings
-- page): the notice text from the reply; the close button closes it.
VeNoticePanel = {}

function VeNoticePanel.Awake(obj)
    label(obj, 'Text').text = LuaFramework.LuaHelper.GetNoticeData().Content
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
