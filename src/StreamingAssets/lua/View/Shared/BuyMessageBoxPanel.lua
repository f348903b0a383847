-- The box that buys more attempts (CtrlManager "Shared"/"BuyMessageBox", with the BUY_TYPE: 6 boss,
-- 7 endless). Buy sends the buy request of that type; its reply gives the attempts now held (HasEnt)
-- and bought (BuyCount), which the boss and endless screens take from SceneShardData ("Count",
-- "BuyCount") on the battle_count event.
BuyMessageBoxPanel = {}

local ROUTE = 'connector.battleHandler.buyEntrySpecialCopies'

function BuyMessageBoxPanel.Awake(obj)
    local buyType = CtrlManager.GetCtrl('BuyMessageBox').args[1]
    behaviour(obj):AddOnSocket(ROUTE, function(data) BuyMessageBoxPanel.OnBought(obj, data) end)
    behaviour(obj):AddClick(child(obj, 'Buy'), function()
        NetManager.CommonDataReq.SendRequestBuySpecialTimes(buyType)
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end

function BuyMessageBoxPanel.OnBought(obj, data)
    if errcode(data) ~= -1 then
        return
    end
    local shard = SceneShardData.GetInstance()
    shard:SetInt('Count', tonumber(string.match(data, '"HasEnt"%s*:%s*(%-?%d+)')))
    shard:SetInt('BuyCount', tonumber(string.match(data, '"BuyCount"%s*:%s*(%-?%d+)')))
    LuaFramework.Manager.NetworkManager.AddCustomEvent('battle_count', -1)
    destroy(obj)
end
