-- The stage prepare box (CtrlManager "Instance"/"InstancePrepare", opened by the campaign map with the
-- stage id, the stage already the current battle): it lists the prop skills of types 1-4 that the stage
-- allows (the highest level of each) and the player holds, a tap picks or drops one; start takes the
-- picked props into the battle (its entry sends them, the battle shows their buttons), drops a helper
-- chosen for an earlier battle and, where the player's level opens the support picker (system 17), asks
-- for the friend list, whose reply the map turns into the picker; below it start sends the current
-- battle's request, whose reply the map turns into the battle scene.
InstancePreparePanel = {}

function InstancePreparePanel.Awake(obj)
    local stage = CtrlManager.GetCtrl('InstancePrepare').args[1]
    label(obj, 'Stage').text = tostring(stage)
    local player = PlayerDataManager.GetInstance()
    local picked = {}
    for type = 1, 4 do
        local prop = child(obj, 'Props/Prop' .. type)
        local skill = LuaFramework.LuaHelper.GetDBDataManager():GetMaxLevelPropSkill(stage, type)
        local num = player:GetPropSkillNum(type)
        if skill ~= nil and num > 0 then
            prop:SetActive(true)
            label(prop, 'Name').text = skill.Name .. ' x' .. num
            behaviour(obj):AddClick(prop, function()
                picked[type] = picked[type] == nil and skill.Id or nil
                child(prop, 'Selected'):SetActive(picked[type] ~= nil)
            end)
        end
    end
    behaviour(obj):AddClick(child(obj, 'Start'), function()
        local battle = FightDataManager.Instance().CurrentBattle
        local props = player:GetPropSkillInBattle()
        props:Clear()
        for type = 1, 4 do
            if picked[type] ~= nil then
                props:Add(picked[type])
            end
        end
        battle.PropSkills = props
        battle.SupportPlayerID = -1
        player:SetSupportData(nil)
        if LuaFramework.LuaHelper.IsSystemVisable(17) then
            NetManager.CommonDataReq.SendRequestGetFriendInfoData()
        else
            battle:SendRequest()
        end
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
    InstancePreparePanel.AddReset(obj, stage)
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
        whenAccepted(data, function() InstancePreparePanel.ShowCount(obj, stage) end)
    end)
end

function InstancePreparePanel.ShowCount(obj, stage)
    local used = LuaFramework.LuaHelper.GetNormalCopiesData(stage).battleCount
    label(obj, 'Count').text = tostring(DAILY_COUNT - used) .. '/' .. DAILY_COUNT
    child(obj, 'Reset'):SetActive(used >= DAILY_COUNT)
end
