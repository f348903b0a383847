-- The collection panel (CtrlManager "Collection"/"Collection", opened by the lobby once the collection
-- data is in, with the reply's text): TabController runs its tabs, its return button bound to it in the
-- panel's layout. The soldier window lists the reply's soldiers (their max-level reward: 1 to take, 2
-- taken) and the soldier groups of the game data (taken when the reply lists them); a Get sends the
-- soldier's or the group's reward request, whose reply marks it taken and shows the diamonds won.
CollectionPanel = {}

-- The objects ({...}) of the reply's array name.
local function entries(data, name)
    local list = {}
    for item in string.gmatch(string.match(data, '"' .. name .. '"%s*:%s*(%b[])') or '[]', '%b{}') do
        list[#list + 1] = item
    end
    return list
end

-- Shows a row of id in its state (0 nothing, 1 to take, 2 taken); a Get on it calls claim(id).
local function showRow(obj, row, id, state, claim)
    label(row, 'Id').text = tostring(id)
    child(row, 'Get'):SetActive(state == 1)
    child(row, 'Got'):SetActive(state == 2)
    behaviour(obj):AddClick(child(row, 'Get'), function() claim(id) end)
end

-- On a claim's reply: the row of the reply's id taken, the diamonds won shown.
local function onClaim(obj, route, rows, idField)
    behaviour(obj):AddOnSocket(route, function(data)
        if errcode(data) == -1 then
            local row = rows[replyField(data, idField)]
            if row ~= nil then
                child(row, 'Get'):SetActive(false)
                child(row, 'Got'):SetActive(true)
            end
            UIHelper.ShowTipMessage(itemText(2, 0, replyField(data, 'Reward')))
        end
    end)
end

function CollectionPanel.Awake(obj)
    local data = CtrlManager.GetCtrl('Collection').args[1] or ''
    local soldierRows, groupRows = {}, {}
    local soldiers = entries(data, 'soldierData')
    for i = 1, 4 do
        local row = child(obj, 'SoldierWindow/Soldiers/' .. i)
        row:SetActive(i <= #soldiers)
        if i <= #soldiers then
            local id = replyField(soldiers[i], 'SId')
            soldierRows[id] = row
            showRow(obj, row, id, replyField(soldiers[i], 'Reward'), NetManager.CollectionDataReq.SendRequestGetSoldierAward)
        end
    end
    local taken = {}
    for _, item in ipairs(entries(data, 'groupData')) do
        taken[replyField(item, 'GroupId')] = true
    end
    local groups = LuaFramework.LuaHelper.GetDBDataManager():GetSoldierFamilyList()
    for i = 1, 2 do
        local row = child(obj, 'SoldierWindow/Groups/' .. i)
        row:SetActive(i <= groups.Count)
        if i <= groups.Count then
            local id = groups:get_Item(i - 1).Id
            groupRows[id] = row
            showRow(obj, row, id, taken[id] and 2 or 1, NetManager.CollectionDataReq.SendRequestGetSpecialGroupAward)
        end
    end
    onClaim(obj, 'connector.soldierHandler.getMaxLevelReward', soldierRows, 'Id')
    onClaim(obj, 'connector.soldierHandler.getGroupReward', groupRows, 'GroupId')
end
