-- The message box (CtrlManager "Shared"/"MessageBox"): its text, and, where C# hands one
-- (UIMessageBox.ShowMessageBox), the callback(ok, text) that its OK and cancel buttons call.
MessageBoxPanel = {}

function MessageBoxPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('MessageBox').args
    local text, callback = args[1], args[2]
    label(obj, 'Text').text = tostring(text)
    local function answer(ok)
        destroy(obj)
        if callback ~= nil then
            callback(ok, text)
        end
    end
    behaviour(obj):AddClick(child(obj, 'Ok'), function() answer(true) end)
    behaviour(obj):AddClick(child(obj, 'Cancel'), function() answer(false) end)
end
