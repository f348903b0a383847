-- The reward box (CtrlManager "Shared"/"RewardBox", UIHelper.ShowRewardBox): the items just gained
-- (a List<CommonItem>, already the player's), one line each; OK closes it.
RewardBoxPanel = {}

function RewardBoxPanel.Awake(obj)
    RewardBoxPanel.Show(obj, CtrlManager.GetCtrl('RewardBox').args[1])
    behaviour(obj):AddClick(child(obj, 'Ok'), function() destroy(obj) end)
end

-- The items' lines (type, key id and number) on the box's Items label.
function RewardBoxPanel.Show(obj, items)
    local lines = {}
    for i = 0, items.Count - 1 do
        local item = items:get_Item(i)
        lines[#lines + 1] = itemText(item.Type, item.KeyId, item.Num)
    end
    label(obj, 'Items').text = table.concat(lines, '\n')
end
