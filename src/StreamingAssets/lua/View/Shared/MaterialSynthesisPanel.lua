-- The material source panel (CtrlManager "Shared"/"MaterialSynthesis", opened with a material's id by
-- a material of the evolve screen and of the AdvancedMaterial scene): its FromSourceController lists
-- the stages that drop the material; the close button closes the panel.
MaterialSynthesisPanel = {}

function MaterialSynthesisPanel.Awake(obj)
    obj.transform:GetComponent('FromSourceController'):Refresh(CtrlManager.GetCtrl('MaterialSynthesis').args[1])
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
