-- Shared boxes the C# code opens through Util.CallMethod("UIHelper", ...). Each box is a Shared
-- controller (see CtrlManager); its arguments are what the box shows and the callbacks it calls.
UIHelper = {}

-- The items just gained (a List<CommonItem>).
function UIHelper.ShowRewardBox(items)
    return CtrlManager.CreateCtrl('Shared', 'RewardBox', items)
end

-- The items won in a battle; onClose (an EventDelegate) runs when the box reports back.
function UIHelper.ShowBattleRewardBox(items, onClose)
    return CtrlManager.CreateCtrl('Shared', 'BattleRewardBox', items, onClose)
end

-- The details of one item.
function UIHelper.ShowItemInfo(item)
    return CtrlManager.CreateCtrl('Shared', 'ItemInfo', item)
end

-- A short message for the player.
function UIHelper.ShowTipMessage(text)
    print('Tip: ' .. tostring(text))
    return CtrlManager.CreateCtrl('Shared', 'TipMessage', text)
end

-- Buying a fight pack (packId, or the items of itemStr for cost) is a purchase through the SDK, for
-- cost or, for a pack, the price its offer box shows. The pay result comes back as the SDK's event;
-- the pay stand-in answers unpaid, so nothing is bought and onBought is not called.
function UIHelper.BuyFightPack(behaviour, packId, itemStr, cost, onBought)
    local price = cost
    local offer = CtrlManager.GetCtrl('FightPackShop')
    if price == 0 and offer ~= nil then
        price = offer.args[2]
    end
    SDKHelp.Pay('FightPack' .. tostring(packId) .. '-' .. tostring(os.time()), 15, tostring(packId), tostring(itemStr), price, 1)
    return false
end
