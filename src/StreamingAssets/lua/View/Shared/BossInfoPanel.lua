-- The boss screen's help box (CtrlManager "Shared"/"BossInfo", UIMessageBox.ShowBossHarmInfo,
-- ShowBossRewardInfo and ShowBossSkillInfo: its kind Harm, Reward or Skill, a title and a text, e.g.
-- the boss skill's name and description); the close button closes it.
BossInfoPanel = {}

function BossInfoPanel.Awake(obj)
    local args = CtrlManager.GetCtrl('BossInfo').args
    label(obj, 'Title').text = tostring(args[2])
    label(obj, 'Content').text = tostring(args[3])
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
