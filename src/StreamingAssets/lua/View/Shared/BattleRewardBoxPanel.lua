-- The battle's reward box (CtrlManager "Shared"/"BattleRewardBox", UIHelper.ShowBattleRewardBox,
-- opened by the win screen): the items won, as the reward box shows them; OK closes it and runs
-- the EventDelegate handed in, which leads back to the mode's screen.
require "View/Shared/RewardBoxPanel"

BattleRewardBoxPanel = {}

function BattleRewardBoxPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('BattleRewardBox').args
    local items, onClose = args[1], args[2]
    RewardBoxPanel.Show(obj, items)
    behaviour(obj):AddClick(child(obj, 'Ok'), function()
        destroy(obj)
        if onClose ~= nil then
            onClose:Execute()
        end
    end)
end
