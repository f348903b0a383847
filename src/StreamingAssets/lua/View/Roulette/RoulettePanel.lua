-- The roulette (CtrlManager "Roulette"/"Roulette", opened by the lobby once the wheel's data is in): a
-- line per item of the wheel (the table rows the data reply names: type, key id and number). Spin
-- sends turnOne; its reply shows the item won and the diamonds left, a refused one its error box.
RoulettePanel = {}

local ROUTE = 'connector.rouletteHandler.turnOne'
local ROWS = 8

local function line(row)
    return itemText(row.ItemType, row.ItemId, row.ItemNum)
end

function RoulettePanel.Awake(obj)
    local items = LuaFramework.LuaHelper.GetGameDataManager():GetRouletteData().Items
    for i = 1, ROWS do
        if i > items.Count then
            child(obj, 'Items/' .. i):SetActive(false)
        else
            label(obj, 'Items/' .. i).text = line(items:get_Item(i - 1))
        end
    end
    behaviour(obj):AddClick(child(obj, 'Spin'), function()
        LuaFramework.LuaNetworkHelper.SendRequestTurnOneRoulette()
    end)
    behaviour(obj):AddOnSocket(ROUTE, function(data)
        if errcode(data) ~= -1 then
            UIMessageBox.ShowErrorCodeBox(errcode(data))
            return
        end
        local won = replyField(data, 'ItemId')
        label(obj, 'Won').text = line(LuaFramework.LuaHelper.GetDBDataManager():GetRouletteData(won))
        label(obj, 'Diamond').text = tostring(LuaFramework.LuaHelper.GetGameDataManager():GetPlayerInfo().Diamond)
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
