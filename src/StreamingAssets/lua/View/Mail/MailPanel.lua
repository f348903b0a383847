-- The mail panel (CtrlManager "Mail"/"Mail", opened by the lobby once the mail list is in): receive
-- all takes every attachment; the close button closes the panel.
MailPanel = {}

function MailPanel.Awake(obj)
    behaviour(obj):AddClick(child(obj, 'ReceiveAll'), function()
        LuaFramework.LuaNetworkHelper.SendRequestReceiveAllMail()
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
