// The uLua registration types are written bare in the generated wrappers (most of them without
// `using LuaInterface`); these aliases make the bare names resolve to the LuaInterface types.
global using LuaMethod = LuaInterface.LuaMethod;
global using LuaField = LuaInterface.LuaField;
global using LuaStringBuffer = LuaInterface.LuaStringBuffer;
global using NoToLuaAttribute = LuaInterface.NoToLuaAttribute;
