-- The mail panel (CtrlManager "Mail"/"Mail", opened by the lobby once the mail list is in): a row per
-- mail of the game data's mail list (its attachment: item type, item id and number), each with its
-- Receive; receive all takes every attachment. The receive reply (its handler shows the reward box)
-- lists the mail left; the close button closes the panel.
MailPanel = {}

local ROWS = 5

function MailPanel.Awake(obj)
    local mails = LuaFramework.LuaHelper.GetGameDataManager():GetMailDataList()
    for i = 1, ROWS do
        behaviour(obj):AddClick(child(obj, 'Mails/' .. i .. '/Receive'), function()
            NetManager.MailDataReq.SendRequestReceiveMail(mails:get_Item(i - 1).Id)
        end)
    end
    MailPanel.Show(obj, mails)
    behaviour(obj):AddOnSocket('connector.mailHandler.receiveMail', function(data)
        if errcode(data) == -1 then
            MailPanel.Show(obj, mails)
        end
    end)
    behaviour(obj):AddClick(child(obj, 'ReceiveAll'), function()
        LuaFramework.LuaNetworkHelper.SendRequestReceiveAllMail()
    end)
    behaviour(obj):AddClick(child(obj, 'Close'), function() destroy(obj) end)
end

-- The rows of the mail in the list; the rest hidden.
function MailPanel.Show(obj, mails)
    for i = 1, ROWS do
        local row = child(obj, 'Mails/' .. i)
        row:SetActive(i <= mails.Count)
        if i <= mails.Count then
            local mail = mails:get_Item(i - 1)
            label(row, 'Item').text = itemText(mail.ItemType, mail.ItemId, mail.Num)
        end
    end
end
