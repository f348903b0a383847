-- The stage prepare box (CtrlManager "Instance"/"InstancePrepare", opened by the campaign map with the
-- stage id, the stage already the current battle): start drops a helper chosen for an earlier battle and,
-- where the player's level opens the support picker (system 17), asks for the friend list, whose reply the
-- map turns into the picker; below it start sends the current battle's request, whose reply the map turns
-- into the battle scene.
InstancePreparePanel = {}

function InstancePreparePanel.Awake(obj)
    label(obj, 'Stage').text = tostring(CtrlManager.GetCtrl('InstancePrepare').args[1])
    behaviour(obj):AddClick(child(obj, 'Start'), function()
        local battle = FightDataManager.Instance().CurrentBattle
        battle.SupportPlayerID = -1
        PlayerDataManager.GetInstance():SetSupportData(nil)
        if LuaFramework.LuaHelper.IsSystemVisable(17) then
            NetManager.CommonDataReq.SendRequestGetFriendInfoData()
        else
            battle:SendRequest()
        end
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
