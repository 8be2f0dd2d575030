-- Script side of the client, loaded by LuaScriptMgr.Init. Messages reach OnReceiveMessage
-- with their type id and bytes; a handler returning "override" replaces the C# handling.
Handlers = Handlers or {}

function RegisterMessage(type, func)
    Handlers[type] = func
end

function OnReceiveMessage(type, bytes)
    local h = Handlers[type]
    if h then
        return h(type, bytes)
    end
end
