-- The lottery's result scene (LotteryResult, opened by the Lottery screen on the draw's reply): the
-- items drawn (PlayerDataManager.LotteryResultData, already the player's), one line each (type, key
-- id and number); return goes back to the Lottery screen.
LotteryResult = {}

function LotteryResult.Awake(obj)
    local items = PlayerDataManager.GetInstance().LotteryResultData.Value
    local lines = {}
    for i = 0, items.Count - 1 do
        local item = items:get_Item(i)
        lines[#lines + 1] = item.Type .. '=' .. item.KeyId .. ' x' .. item.Num
    end
    label(obj, 'Items').text = table.concat(lines, '\n')
    behaviour(obj):AddClick(child(obj, 'ReturnButton'), function()
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('Lottery')
    end)
end
