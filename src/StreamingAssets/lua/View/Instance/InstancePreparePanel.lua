-- The stage prepare box (CtrlManager "Instance"/"InstancePrepare", opened by the campaign map with the
-- stage id, the stage already the current battle): start sends the current battle's request, whose
-- reply the map turns into the battle scene.
InstancePreparePanel = {}

function InstancePreparePanel.Awake(obj)
    label(obj, 'Stage').text = tostring(CtrlManager.GetCtrl('InstancePrepare').args[1])
    behaviour(obj):AddClick(child(obj, 'Start'), function()
        FightDataManager.Instance().CurrentBattle:SendRequest()
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
    InstancePreparePanel.AddReset(obj, CtrlManager.GetCtrl('InstancePrepare').args[1])
end

-- The stage's battles left today; once they are used up, reset (for its cost in diamonds) sends the
-- reset of the count, whose reply shows the new count, a refused one its error box.
local DAILY_COUNT = 3
local RESET_COST = 20

function InstancePreparePanel.AddReset(obj, stage)
    InstancePreparePanel.ShowCount(obj, stage)
    label(obj, 'Reset/Cost').text = tostring(RESET_COST)
    behaviour(obj):AddClick(child(obj, 'Reset'), function()
        if LuaFramework.LuaHelper.isNotCostEnough(2, RESET_COST) then
            NetManager.CommonDataReq.SendRequestResetBattleCount(stage)
        end
    end)
    behaviour(obj):AddOnSocket('connector.battleHandler.resetBattleCount', function(data)
        if errcode(data) == -1 then
            InstancePreparePanel.ShowCount(obj, stage)
        else
            UIMessageBox.ShowErrorCodeBox(errcode(data))
        end
    end)
end

function InstancePreparePanel.ShowCount(obj, stage)
    local used = LuaFramework.LuaHelper.GetNormalCopiesData(stage).battleCount
    label(obj, 'Count').text = tostring(DAILY_COUNT - used) .. '/' .. DAILY_COUNT
    child(obj, 'Reset'):SetActive(used >= DAILY_COUNT)
end
