-- The limited-time card shop (CtrlManager "CardShop"/"CardShop", opened by the lobby once the shop's
-- goods are in): the countdown and a row per goods (what it gives and its price), sold goods marked.
-- Refresh asks for a new set of goods. Buy, when the player has the price, hands the goods' items
-- to LuaHelper.CardShopCommonItem and sends the buy; its reply shows them in the reward box
-- (LuaHelper.DealWithCardShop) and marks the goods sold, a refused one shows its error box.
CardShopPanel = {}

local BUY = 'connector.shopHandler.buyLimitTimeShop'
local ROWS = 6

function CardShopPanel.Awake(obj)
    local lua = behaviour(obj)
    for i = 1, ROWS do
        lua:AddClick(child(obj, 'Goods/' .. i .. '/Buy'), function()
            local item = LuaFramework.LuaHelper.GetGameDataManager():GetCardShopList():get_Item(i - 1)
            if item.State == 0 and LuaFramework.LuaHelper.isNotCostEnough(item.CostType, item.CostNum) then
                local goods = CommonItem.New()
                goods.Type, goods.KeyId, goods.Num = item.ItemType, item.ItemId, item.ItemNum
                LuaFramework.LuaHelper.CardShopCommonItem(goods)
                LuaFramework.LuaNetworkHelper.SendRequestCardBuy(item.Id)
            end
        end)
    end
    lua:AddClick(child(obj, 'Refresh'), function() LuaFramework.LuaNetworkHelper.SendRequestCardShop(1) end)
    local function answered(data)
        whenAccepted(data, function() CardShopPanel.Show(obj) end)
    end
    lua:AddOnSocket(cardShopRoute(), answered)
    lua:AddOnSocket(BUY, answered)
    lua:AddClick(child(obj, 'Close'), function() destroy(obj) end)
    CardShopPanel.Show(obj)
end

-- The countdown and the goods of the game data's card shop.
function CardShopPanel.Show(obj)
    local gameData = LuaFramework.LuaHelper.GetGameDataManager()
    local goods = gameData:GetCardShopList()
    label(obj, 'Time').text = gameData:GetCardShopTime()
    for i = 1, ROWS do
        local row = child(obj, 'Goods/' .. i)
        row:SetActive(i <= goods.Count)
        if i <= goods.Count then
            local item = goods:get_Item(i - 1)
            label(row, 'Num').text = itemText(item.ItemType, item.ItemId, item.ItemNum)
            label(row, 'Cost').text = tostring(item.CostNum)
            child(row, 'Sold'):SetActive(item.State == 1)
        end
    end
end
