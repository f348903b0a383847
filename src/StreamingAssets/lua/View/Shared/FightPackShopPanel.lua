-- The pack offer (CtrlManager "Shared"/"FightPackShop": the items, the price, the money type, the
-- EventDelegate that buys, and maybe one for cancel). Buy runs the buying delegate (the C# screens
-- hand one that calls UIHelper.BuyFightPack); cancel runs the cancel delegate.
FightPackShopPanel = {}

function FightPackShopPanel.Awake(obj)
    FightPackShopPanel.Open(obj, 'FightPackShop')
end

-- The shop box of the controller name (FightPackShop, FightItemShop) on its panel obj.
function FightPackShopPanel.Open(obj, name)
    local args = CtrlManager.GetCtrl(name).args
    local onBuy, onCancel = args[4], args[5]
    label(obj, 'Items').text = tostring(args[1])
    label(obj, 'Cost').text = tostring(args[2])
    behaviour(obj):AddClick(child(obj, 'Buy'), function()
        destroy(obj)
        onBuy:Execute()
    end)
    behaviour(obj):AddClick(child(obj, 'Cancel'), function()
        destroy(obj)
        if onCancel ~= nil then
            onCancel:Execute()
        end
    end)
end
