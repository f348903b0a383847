-- The player's materials (AdvancedMaterial, opened by the evolve screen's MyStuffButton): a row per
-- material (item kind 7) of the bag, its item id and count; a tap on a row opens the material source
-- panel on it. Return goes back to the evolve screen.
AdvancedMaterial = {}

local MATERIAL = 7
local ROWS = 5

function AdvancedMaterial.Awake(obj)
    local items = LuaFramework.LuaHelper.GetGameDataManager():GetItemList()
    local row = 0
    for i = 0, items.Count - 1 do
        local item = items:get_Item(i)
        if item.Type == MATERIAL and row < ROWS then
            row = row + 1
            label(obj, 'Materials/' .. row .. '/Item').text = item.ItemId .. ' x' .. item.Num
            behaviour(obj):AddClick(child(obj, 'Materials/' .. row), function()
                CtrlManager.CreateCtrl('Shared', 'MaterialSynthesis', item.ItemId)
            end)
        end
    end
    for i = row + 1, ROWS do
        child(obj, 'Materials/' .. i):SetActive(false)
    end
    behaviour(obj):AddClick(child(obj, 'ReturnButton'), function()
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('SoldierCompound')
    end)
end
