-- The box that buys more attempts (CtrlManager "Shared"/"BuyMessageBox", with the BUY_TYPE: 6 boss,
-- 7 endless, or a special stage's id, and the price in diamonds, which it shows). Buy checks the price (the
-- not-enough box when it is too high)
-- and sends the buy request of that type; its reply gives the attempts now held (HasEnt) and bought
-- (BuyCount), which the boss and endless screens take from SceneShardData ("Count", "BuyCount") on the
-- battle_count event; a refused reply shows its error box.
BuyMessageBoxPanel = {}

local ROUTE = 'connector.battleHandler.buyEntrySpecialCopies'

function BuyMessageBoxPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('BuyMessageBox').args
    local buyType, price = args[1], args[2]
    label(obj, 'Cost').text = tostring(price)
    behaviour(obj):AddOnSocket(ROUTE, function(data) BuyMessageBoxPanel.OnBought(obj, data) end)
    behaviour(obj):AddClick(child(obj, 'Buy'), function()
        if LuaFramework.LuaHelper.isNotCostEnough(2, price) then
            NetManager.CommonDataReq.SendRequestBuySpecialTimes(buyType)
        end
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end

function BuyMessageBoxPanel.OnBought(obj, data)
    if errcode(data) ~= -1 then
        UIMessageBox.ShowErrorCodeBox(errcode(data))
        return
    end
    local shard = SceneShardData.GetInstance()
    shard:SetInt('Count', replyField(data, 'HasEnt'))
    shard:SetInt('BuyCount', replyField(data, 'BuyCount'))
    LuaFramework.Manager.NetworkManager.AddCustomEvent('battle_count', -1)
    destroy(obj)
end
