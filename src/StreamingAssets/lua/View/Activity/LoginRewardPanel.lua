-- The 7-day login rewards panel (CtrlManager "Activity"/"LoginReward", from the lobby): each day of
-- the reward list (from the login) fills its cell Days/Day<n>, whose Reword claims it on a tap; the
-- close button closes the panel.
LoginRewardPanel = {}

function LoginRewardPanel.Awake(obj)
    local rewards = LuaFramework.LuaHelper.GetGameDataManager():GetLoginRewardList()
    for i = 0, rewards.Count - 1 do
        local info = rewards:get_Item(i)
        obj.transform:Find('Days/Day' .. (i + 1)):GetComponent('Reword'):Init(info, info.ItemType, info.ItemId, info.ItemNum)
    end
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
