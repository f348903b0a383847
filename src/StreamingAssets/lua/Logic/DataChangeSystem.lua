-- The data the Lua side keeps that C# says has changed (DataChangeSystem.cs): each call marks its
-- key changed, for the screen that shows that data to refresh; SoliderIDLevel clears the soldier
-- strengthening levels stored during a fight.
DataChangeSystem = { changed = {} }

function DataChangeSystem.RegisterDay(key)
    DataChangeSystem.changed[key] = true
end

function DataChangeSystem.SetFriendFight(key)
    DataChangeSystem.changed[key] = true
end

function DataChangeSystem.SetTechnologInfo(key)
    DataChangeSystem.changed[key] = true
end

function DataChangeSystem.SoliderIDLevel(key)
    DataChangeSystem.changed[key] = nil
end
