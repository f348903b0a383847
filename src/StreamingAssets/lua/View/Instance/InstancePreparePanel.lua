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
end
