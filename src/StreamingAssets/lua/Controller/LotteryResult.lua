-- The lottery's result scene (LotteryResult, opened by the Lottery screen on the draw's reply): the
-- items drawn (PlayerDataManager.LotteryResultData, already the player's), one line each (type, key
-- id and number, as the reward box shows them); return goes back to the Lottery screen.
require "View/Shared/RewardBoxPanel"

LotteryResult = {}

function LotteryResult.Awake(obj)
    RewardBoxPanel.Show(obj, PlayerDataManager.GetInstance().LotteryResultData.Value)
    behaviour(obj):AddClick(child(obj, 'ReturnButton'), function()
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('Lottery')
    end)
end
