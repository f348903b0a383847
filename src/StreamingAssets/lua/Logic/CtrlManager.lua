-- The controllers the C# ControlManager.CreateCtrl(module, name, ...) asks for, e.g. ("Shared",
-- "MessageBox", text, callback). A controller records its module, name and arguments (what its
-- panel shows and the callbacks it calls); once the managers are up (Init) and where the panel script
-- View/<module>/<name>Panel.lua ships, the panel itself is created through the C# PanelManager, and
-- its script reads the arguments from here.
CtrlManager = {}

local ctrlList = {}
local panelMgr = nil

function CtrlManager.Init()
    ctrlList = {}
    panelMgr = LuaFramework.LuaHelper.GetPanelManager()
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
    if panelMgr ~= nil and package.searchpath('View/' .. moduleName .. '/' .. ctrlName .. 'Panel', package.path) ~= nil then
        panelMgr:CreatePanel(moduleName, ctrlName, function(go)
            ctrl.gameObject = go
        end)
    else
        print('CtrlManager.CreateCtrl ' .. moduleName .. '/' .. ctrlName .. ': recorded, no panel')
    end
    return ctrl
end
