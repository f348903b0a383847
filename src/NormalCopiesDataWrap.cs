using System;
using LuaInterface;

/// <summary>
/// Binds NormalCopiesData (LuaHelper.GetNormalCopiesData) to Lua as "NormalCopiesData": the stage's
/// battles of the day, which the stage prepare box reads.
/// </summary>
public class NormalCopiesDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaField[] fields = new LuaField[]
		{
			new LuaField("battleCount", get_battleCount, null),
		};
		LuaScriptMgr.RegisterLib(L, "NormalCopiesData", typeof(NormalCopiesData), new LuaMethod[0], fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battleCount(IntPtr L)
	{
		NormalCopiesData obj = (NormalCopiesData)LuaScriptMgr.GetLuaObject(L, 1);
		if (obj == null)
		{
			LuaDLL.luaL_error(L, "attempt to index battleCount on a nil value");
		}
		LuaScriptMgr.Push(L, obj.battleCount);
		return 1;
	}
}
