-- The input box (CtrlManager "Shared"/"InputBox", UIMessageBox.ShowInputFieldPlayerName): its title, the input,
-- and OK and Cancel, which close it and hand the typed text to the callback(ok, text).
InputBoxPanel = {}

function InputBoxPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('InputBox').args
    local title, callback = args[1], args[2]
    label(obj, 'Title').text = tostring(title)
    local input = obj.transform:Find('Input'):GetComponent('UIInput')
    local function answer(ok)
        local text = input.value
        destroy(obj)
        if callback ~= nil then
            callback(ok, text)
        end
    end
    behaviour(obj):AddClick(child(obj, 'Ok'), function() answer(true) end)
    behaviour(obj):AddClick(child(obj, 'Cancel'), function() answer(false) end)
end
