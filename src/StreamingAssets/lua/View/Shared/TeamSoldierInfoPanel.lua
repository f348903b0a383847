-- The soldier info box (CtrlManager "Shared"/"TeamSoldierInfo", from the team screen's cards and
-- slots): the soldier of id (then whether the formation holds unsaved changes and whether the
-- soldier stands in a team). Evolve opens the evolve / compound screen on the soldier (its id in
-- the scene data, as that screen reads it); unsaved formation changes stay unsaved, as when the
-- player declines the save on leaving the team screen. Lock asks the server to lock or unlock the
-- soldier; its card shows the new state.
TeamSoldierInfoPanel = {}

function TeamSoldierInfoPanel.Awake(obj)
    local id = CtrlManager.GetCtrl('TeamSoldierInfo').args[1]
    local soldier = LuaFramework.LuaHelper.GetGameDataManager():GetPlayerSoldier(id)
    label(obj, 'Name').text = soldier:GetBaseData().Name
    label(obj, 'Level').text = soldier.lv .. '/' .. soldier.maxLv
    label(obj, 'Star').text = tostring(soldier.star)
    local lua = behaviour(obj)
    lua:AddClick(child(obj, 'Evolve'), function()
        destroy(obj)
        SceneShardData.GetInstance():SetInt('SoldierId', id)
        LuaFramework.LuaHelper.GetSceneManager():ChangeSceneWithAnim('SoldierCompound')
    end)
    lua:AddClick(child(obj, 'Lock'), function() NetManager.SoldierDataReq.SendRequestUpdateLockState(id) end)
    lua:AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
