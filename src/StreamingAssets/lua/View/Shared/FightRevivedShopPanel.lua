-- The revive offer (CtrlManager "Shared"/"FightRevivedShop", opened by the player's wall when a blow
-- would bring it down in an endless or boss battle: the miscellaneous row, the revive's price, the
-- money type, the revive delegate and the give-up delegate). Buy pays the price through the SDK and
-- revives only on a paid result; give up closes the offer and lets the wall fall.
FightRevivedShopPanel = {}

function FightRevivedShopPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('FightRevivedShop').args
    local onRevive, onGiveUp = args[4], args[5]
    label(obj, 'Cost').text = tostring(args[2])
    behaviour(obj):AddClick(child(obj, 'Buy'), function()
        UIHelper.Pay('Revive' .. tostring(args[1]), args[3], args[1], '', args[2], function()
            destroy(obj)
            onRevive:Execute()
        end)
    end)
    behaviour(obj):AddClick(child(obj, 'Cancel'), function()
        destroy(obj)
        onGiveUp:Execute()
    end)
end
