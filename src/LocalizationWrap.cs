using System;

/// <summary>
/// Binds Localization to Lua as "Localization": the current language, which the LanguageLoading
/// scene's script sets to load the chosen language's text, with its base type's members reachable
/// through it.
/// </summary>
public class LocalizationWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("language", get_language, set_language),
		};
		LuaScriptMgr.RegisterLib(L, "Localization", typeof(Localization), regs, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Localization));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_language(IntPtr L)
	{
		LuaScriptMgr.Push(L, Localization.language);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_language(IntPtr L)
	{
		Localization.language = LuaScriptMgr.GetLuaString(L, 3);
		return 0;
	}
}
