-- The boss screen's help box (CtrlManager "Shared"/"BossInfo", UIMessageBox.ShowBossHarmInfo,
-- ShowBossRewardInfo and ShowBossSkillInfo: its kind Harm, Reward or Skill, a title and a text, e.g.
-- the boss skill's name and description), shown as the help text box is; the close button closes it.
require "View/Shared/InformationPanel"

BossInfoPanel = {}

function BossInfoPanel.Awake(obj)
    InformationPanel.Show(obj, CtrlManager.GetCtrl('BossInfo').args)
end
