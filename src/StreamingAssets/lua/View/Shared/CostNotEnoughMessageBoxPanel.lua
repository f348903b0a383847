-- The box LuaHelper.isNotCostEnough opens (CtrlManager "Shared"/"CostNotEnoughMessageBox") when the
-- player lacks the money of a cost type (2 diamonds, 3 gold): "<money> is not enough"; the close
-- button closes it.
CostNotEnoughMessageBoxPanel = {}

function CostNotEnoughMessageBoxPanel.Awake(obj)
    local lua = behaviour(obj)
    local costType = CtrlManager.GetCtrl('CostNotEnoughMessageBox').args[1]
    label(obj, 'Text').text = lua:GetLang('warn_money', lua:GetLang('cost_name' .. costType))
    lua:AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
