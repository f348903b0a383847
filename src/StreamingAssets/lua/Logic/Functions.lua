-- Helpers the screens' scripts share: the objects and labels of a screen's layout, closing a box, a
-- reply's numbers and its error box, an item's line, the card shop's route.

-- The object at path below obj.
function child(obj, path)
    return obj.transform:Find(path).gameObject
end

-- The label on the object at path below obj.
function label(obj, path)
    return obj.transform:Find(path):GetComponent('UILabel')
end

-- The LuaBehaviour of a screen (obj holds it), which binds its clicks and net replies.
function behaviour(obj)
    return LuaFramework.LuaHelper.GetParentLuaBehaviour(obj)
end

-- Closes a box: its panel object goes at the end of the frame.
function destroy(obj)
    GameObject.Destroy(obj)
end

-- The number of the field name in a reply's text (or in one object of it).
function replyField(data, name)
    return tonumber(string.match(data, '"' .. name .. '"%s*:%s*(%-?%d+)'))
end

-- The errcode of a reply's text ({"code":200,"errcode":-1,"data":...}); -1 is success.
function errcode(data)
    return replyField(data, 'errcode')
end

-- done runs when the reply succeeded (errcode -1); a refusal shows the error table's text.
function whenAccepted(data, done)
    if errcode(data) == -1 then
        done()
    else
        UIMessageBox.ShowErrorCodeBox(errcode(data))
    end
end

-- An item's line: its kind, table id and number ("3=0 x100").
function itemText(type, id, num)
    return type .. '=' .. id .. ' x' .. num
end

-- The route of the card shop's goods: the review shop's in the DianXin build, as CardShopDataReq sends it.
function cardShopRoute()
    if tostring(ConfigManager.type) == 'DianXin' then
        return 'connector.shopHandler.getReviewLimitTimeShop'
    end
    return 'connector.shopHandler.getLimitTimeShop'
end
