-- The technology scene (Upgrade, opened by the Recipe screen's technology button): a row per upgrade
-- option of the "upgrade" table (its text, the player's level of it and the gold the next level
-- takes, from the upgradecost rows; none past the last level). Upgrade sends the option's upgrade
-- when the player has the gold, else the not-enough box shows; the reply (whose handler raises the
-- level and shows UpgradeComplete) shows the rows again. Return goes back to the Recipe.
Upgrade = {}

local GOLD = 3

local function level(id)
    return PlayerDataManager.GetInstance():GetUpgradeOptionLevel(id)
end

-- The gold of the option's next level; nil past the last level.
local function nextCost(id)
    local row = LuaFramework.LuaHelper.GetDBDataManager():GetUpgradeCostData(level(id) + 1, id)
    return row ~= nil and row.Cost or nil
end

local function show(obj, options)
    for i = 0, options.Count - 1 do
        local id = options:get_Item(i).Id
        label(obj, 'Options/' .. id .. '/Level').text = tostring(level(id))
        label(obj, 'Options/' .. id .. '/Cost').text = tostring(nextCost(id) or '-')
    end
end

function Upgrade.Awake(obj)
    local options = LuaFramework.LuaHelper.GetDBDataManager():GetUpgradeData()
    for i = 0, options.Count - 1 do
        local id = options:get_Item(i).Id
        local row = child(obj, 'Options/' .. id)
        label(row, 'Name').text = options:get_Item(i).Desc
        behaviour(obj):AddClick(child(row, 'Upgrade'), function()
            local cost = nextCost(id)
            if cost ~= nil and LuaFramework.LuaHelper.isNotCostEnough(GOLD, cost) then
                NetManager.UpgradeDataReq.SendRequestUpgrade(id)
            end
        end)
    end
    show(obj, options)
    behaviour(obj):AddOnSocket('connector.upgradeHandler.clickUpgrade', function(data)
        if errcode(data) == -1 then
            show(obj, options)
        end
    end)
    behaviour(obj):AddClick(child(obj, 'ReturnButton'), function()
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('Recipe')
    end)
end
