-- The details of one reward item (CtrlManager "Shared"/"ItemInfo", UIHelper.ShowItemInfo, e.g. a boss
-- reward slot: a bossData): its kind, table id and number on the Item label; the close button closes it.
ItemInfoPanel = {}

function ItemInfoPanel.Awake(obj)
    local item = CtrlManager.GetCtrl('ItemInfo').args[1]
    label(obj, 'Item').text = itemText(item.ItemType, item.ItemId, item.ItemNum)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end
