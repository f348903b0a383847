-- The soldier info box (CtrlManager "Shared"/"TeamSoldierInfo", from the team screen's cards and
-- slots): the soldier of id (then whether the formation holds unsaved changes and whether the
-- soldier stands in a team). Evolve opens the evolve / compound screen on the soldier (its id in
-- the scene data, as that screen reads it); unsaved formation changes stay unsaved, as when the
-- player declines the save on leaving the team screen. Lock asks the server to lock or unlock the
-- soldier; its card shows the new state.
-- Equipment: the soldier's stats, its four slots (weapon, armor, ornament, shoes: the piece worn,
-- the gold and materials its upgrade costs, from the equipment-upgrade row of its level; take off,
-- upgrade) and the player's unworn pieces (put on; transfer the level of the piece worn in that
-- part to it, for the worn piece's transfer gold). Each reply shows the soldier's new stats, a
-- refused one its error box.
TeamSoldierInfoPanel = {}

local PARTS = { 'weapon', 'armor', 'ornament', 'shoes' }
local BAG = 6
local ROUTES = { 'connector.itemHandler.putOn', 'connector.itemHandler.putOff',
    'connector.itemHandler.upgrade', 'connector.itemHandler.transfer' }

function TeamSoldierInfoPanel.Awake(obj)
    local id = CtrlManager.GetCtrl('TeamSoldierInfo').args[1]
    local soldier = LuaFramework.LuaHelper.GetGameDataManager():GetPlayerSoldier(id)
    label(obj, 'Name').text = soldier:GetBaseData().Name
    label(obj, 'Level').text = soldier.lv .. '/' .. soldier.maxLv
    label(obj, 'Star').text = tostring(soldier.star)
    local lua = behaviour(obj)
    lua:AddClick(child(obj, 'Evolve'), function()
        destroy(obj)
        SceneShardData.GetInstance():SetInt('SoldierId', id)
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('SoldierCompound')
    end)
    lua:AddClick(child(obj, 'Lock'), function() NetManager.SoldierDataReq.SendRequestUpdateLockState(id) end)
    lua:AddClick(child(obj, 'Close'), function() destroy(obj) end)

    local bag = TeamSoldierInfoPanel.ShowEquipment(obj, soldier)
    for part, field in ipairs(PARTS) do
        lua:AddClick(child(obj, 'Equip/' .. part .. '/Off'), function()
            EquipmentDataReq.SendRequestPutOffEquipment(id, soldier[field].Id)
        end)
        lua:AddClick(child(obj, 'Equip/' .. part .. '/Upgrade'), function()
            local cost = soldier[field]:GetUpgradeData().Cost
            local costType, costNum = string.match(cost, '^(%d+)=%-?%d+=(%d+)')
            if LuaFramework.LuaHelper.isNotCostEnough(tonumber(costType), tonumber(costNum)) then
                EquipmentDataReq.SendRequestUpgradeEquipment(soldier[field].Id)
            end
        end)
    end
    for i = 1, BAG do
        lua:AddClick(child(obj, 'Bag/' .. i .. '/On'), function()
            EquipmentDataReq.SendRequestPutOnEquipment(id, bag[i].Id)
        end)
        lua:AddClick(child(obj, 'Bag/' .. i .. '/Transfer'), function()
            local worn = soldier[PARTS[bag[i]:GetBaseData().Parts]]
            if LuaFramework.LuaHelper.isNotCostEnough(3, worn:GetUpgradeData().TranCost) then
                EquipmentDataReq.SendRequestTransferEquipment(worn.Id, bag[i].Id)
            end
        end)
    end
    for _, route in ipairs(ROUTES) do
        lua:AddOnSocket(route, function(data)
            whenAccepted(data, function() bag = TeamSoldierInfoPanel.ShowEquipment(obj, soldier) end)
        end)
    end
end

-- The name and level of a piece.
local function piece(equip)
    return equip:GetBaseData().Name .. ' Lv' .. equip.Level
end

-- Shows the soldier's stats, its slots and the unworn pieces; returns the unworn pieces, in the
-- order of their rows.
function TeamSoldierInfoPanel.ShowEquipment(obj, soldier)
    label(obj, 'Atk').text = tostring(soldier.SoldierAtk)
    label(obj, 'HP').text = tostring(soldier.SoldierHP)
    label(obj, 'Crit').text = tostring(soldier.SoldierCrit)
    label(obj, 'Speed').text = tostring(soldier.SoldierMoveSpeed)
    for part, field in ipairs(PARTS) do
        local slot, equip = child(obj, 'Equip/' .. part), soldier[field]
        label(slot, 'Name').text = equip ~= nil and piece(equip) or ''
        label(slot, 'Cost').text = equip ~= nil and equip:GetUpgradeData().Cost or ''
        label(slot, 'Materials').text = equip ~= nil and equip:GetUpgradeData().Cost2 or ''
        child(slot, 'Off'):SetActive(equip ~= nil)
        child(slot, 'Upgrade'):SetActive(equip ~= nil)
    end
    local all, bag = LuaFramework.LuaHelper.GetGameDataManager():GetEquipmentList(), {}
    for i = 0, all.Count - 1 do
        if all:get_Item(i).SoldierId == -1 then
            bag[#bag + 1] = all:get_Item(i)
        end
    end
    for i = 1, BAG do
        local row = child(obj, 'Bag/' .. i)
        row:SetActive(bag[i] ~= nil)
        if bag[i] ~= nil then
            label(row, 'Name').text = piece(bag[i])
            child(row, 'Transfer'):SetActive(soldier[PARTS[bag[i]:GetBaseData().Parts]] ~= nil)
        end
    end
    return bag
end
