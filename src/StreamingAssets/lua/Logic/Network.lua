-- Lua side of the network manager. The C# NetworkManager.CallMethod(func, ...) calls Network.<func>.
-- Scripts that want the data of a route (a reply or a push) add a listener; OnSocket hands the data
-- to every listener of its route.
Network = {}

local listeners = {}

function Network.Start()
    print('Network.Start')
end

function Network.AddListener(route, func)
    local list = listeners[route]
    if list == nil then
        list = {}
        listeners[route] = list
    end
    table.insert(list, func)
end

function Network.RemoveListener(route, func)
    local list = listeners[route]
    if list == nil then
        return
    end
    for i = #list, 1, -1 do
        if list[i] == func then
            table.remove(list, i)
        end
    end
end

function Network.OnSocket(route, data)
    local list = listeners[route]
    if list == nil then
        return
    end
    for _, func in ipairs(list) do
        func(data)
    end
end

function Network.Unload()
    listeners = {}
end
