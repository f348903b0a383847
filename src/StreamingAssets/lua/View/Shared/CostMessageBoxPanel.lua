-- The cost box (CtrlManager "Shared"/"CostMessageBox", e.g. the team screen's sale): its title, its
-- text, the cost type (3 gold) and amount, and the listener whose OnClick the OK button runs; OK and
-- cancel close it.
CostMessageBoxPanel = {}

function CostMessageBoxPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('CostMessageBox').args
    local title, content, cost, listener = args[1], args[2], args[4], args[5]
    label(obj, 'Title').text = tostring(title)
    label(obj, 'Content').text = tostring(content)
    label(obj, 'Cost').text = tostring(cost)
    local lua = behaviour(obj)
    lua:AddClick(child(obj, 'Ok'), function()
        destroy(obj)
        listener:OnClick()
    end)
    lua:AddClick(child(obj, 'Cancel'), function() destroy(obj) end)
end
