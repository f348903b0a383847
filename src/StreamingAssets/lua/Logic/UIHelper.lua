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

-- The purchase waiting for its pay result: SDKHelp hands every result to UIHelper.OnPayResult.
local onPaid = nil

-- Pays price in the money type through the SDK; paid runs only on a paid result (code 0), so with the
-- pay stand-in, which answers unpaid, nothing is bought.
function UIHelper.Pay(name, moneyType, goodsId, desc, price, paid)
    onPaid = paid
    SDKHelp.Pay(name .. '-' .. tostring(os.time()), moneyType, tostring(goodsId), tostring(desc), price, 1)
end

function UIHelper.OnPayResult(code)
    local paid = onPaid
    onPaid = nil
    if code == 0 and paid ~= nil then
        paid()
    end
end

-- Buying a fight pack (packId, or the items of itemStr for cost) is a purchase through the SDK, for
-- cost or, for a pack, the price its offer box shows; onBought runs when it is paid.
function UIHelper.BuyFightPack(behaviour, packId, itemStr, cost, onBought)
    local price = cost
    local offer = CtrlManager.GetCtrl('FightPackShop')
    if price == 0 and offer ~= nil then
        price = offer.args[2]
    end
    UIHelper.Pay('FightPack' .. tostring(packId), 15, packId, itemStr, price, function()
        if onBought ~= nil then
            onBought:Execute()
        end
    end)
    return false
end
