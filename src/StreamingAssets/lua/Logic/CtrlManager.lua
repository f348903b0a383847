-- The controllers the C# ControlManager.CreateCtrl(module, name, ...) asks for, e.g. ("Shared",
-- "MessageBox", text, onOk, onCancel). A controller records its module, name and arguments (the
-- callbacks its panel calls); when the panel script View/<module>/<name>Panel.lua ships, the panel
-- itself is created through the C# PanelManager.
CtrlManager = {}

local ctrlList = {}

function CtrlManager.Init()
    ctrlList = {}
end

function CtrlManager.GetCtrl(ctrlName)
    return ctrlList[ctrlName]
end

function CtrlManager.RemoveCtrl(ctrlName)
    ctrlList[ctrlName] = nil
end

function CtrlManager.CreateCtrl(moduleName, ctrlName, ...)
    local ctrl = { module = moduleName, name = ctrlName, args = table.pack(...) }
    ctrlList[ctrlName] = ctrl
    if package.searchpath('View/' .. moduleName .. '/' .. ctrlName .. 'Panel', package.path) ~= nil then
        LuaFramework.LuaHelper.GetPanelManager():CreatePanel(moduleName, ctrlName, function(go)
            ctrl.gameObject = go
        end)
    else
        print('CtrlManager.CreateCtrl ' .. moduleName .. '/' .. ctrlName .. ': no panel script ships')
    end
    return ctrl
end
