-- The arena shop (CtrlManager "Arena"/"ArenaShop", opened by the PvP hub and the arena once the
-- shop's goods are in, with the shop's countdown text): a row per goods of the game data's arena
-- shop (what it gives and its price), sold goods marked. Buy checks the price (the not-enough box when
-- it is too high) and sends the goods' buy request; its reply marks the goods sold, or shows a refused
-- reply's error box.
ArenaShopPanel = {}

local ROUTE = 'connector.shopHandler.buyArenaGoods'
local ROWS = 6

function ArenaShopPanel.Awake(obj)
    local goods = LuaFramework.LuaHelper.GetGameDataManager():GetArenaShopList()
    local buying = nil
    label(obj, 'Time').text = CtrlManager.GetCtrl('ArenaShop').args[1]
    for i = 1, ROWS do
        local row = child(obj, 'Goods/' .. i)
        if i > goods.Count then
            row:SetActive(false)
        else
            local item = goods:get_Item(i - 1)
            label(row, 'Num').text = tostring(item.ItemNum)
            label(row, 'Cost').text = tostring(item.CostNum)
            child(row, 'Sold'):SetActive(item.State == 1)
            behaviour(obj):AddClick(child(row, 'Buy'), function()
                if item.State == 0 and LuaFramework.LuaHelper.isNotCostEnough(item.CostType, item.CostNum) then
                    buying = i
                    NetManager.PVPDataReq.SendRequestPvpBuy(item.Id)
                end
            end)
        end
    end
    behaviour(obj):AddOnSocket(ROUTE, function(data)
        if errcode(data) == -1 and buying ~= nil then
            goods:get_Item(buying - 1).State = 1
            child(obj, 'Goods/' .. buying .. '/Sold'):SetActive(true)
        elseif errcode(data) ~= -1 then
            UIMessageBox.ShowErrorCodeBox(errcode(data))
        end
        buying = nil
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
