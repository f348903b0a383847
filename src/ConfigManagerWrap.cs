/*
 * Exposes the static ConfigManager class to Lua scripts through LuaInterface. Register builds one
 * table of callable methods and one of field accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "ConfigManager". After that, each Lua read or write
 * of a listed field runs the matching get_ or set_ callback, which touches the static member on
 * ConfigManager directly, so Lua and C# share a single set of values. Every callback follows the
 * Lua C function convention: it reads its arguments from the Lua stack and returns the count of
 * results it pushed. Register has to run on a Lua state before scripts there use ConfigManager.
 */
using System;
using LuaInterface;

public class ConfigManagerWrap
{
    /// <summary>
    /// Cached once so that GetClassType can push the same Type object on every call.
    /// </summary>
    static Type classType = typeof(ConfigManager);
	public static void Register(IntPtr L)
	{		
		// The strings are the names Lua scripts call, so "New" in Lua reaches
		// _CreateConfigManager; renaming an entry here breaks every script that uses the old name.
		LuaMethod[] regs ={new LuaMethod("SetConfig", SetConfig),new LuaMethod("SetValue", SetValue),new LuaMethod("New", _CreateConfigManager),new LuaMethod("GetClassType", GetClassType)};
      	// Each LuaField pairs a Lua-visible name with its getter and setter callbacks; a
      	// ConfigManager member with no entry here cannot be reached from Lua, and a new entry
      	// needs both callbacks defined below.
      	LuaField[] fields ={new LuaField("type", get_type, set_type),new LuaField("language", get_language, set_language),new LuaField("sdk", get_sdk, set_sdk),new LuaField("allowedChangedLanguage", get_allowedChangedLanguage, set_allowedChangedLanguage),new LuaField("bundleIdentifier", get_bundleIdentifier, set_bundleIdentifier),new LuaField("smsPay", get_smsPay, set_smsPay),new LuaField("smsPay_migu", get_smsPay_migu, set_smsPay_migu),new LuaField("smsPay_unipay", get_smsPay_unipay, set_smsPay_unipay),new LuaField("smsPay_dianxin", get_smsPay_dianxin, set_smsPay_dianxin),new LuaField("defaultShowHP", get_defaultShowHP, set_defaultShowHP),new LuaField("dailyExpense", get_dailyExpense, set_dailyExpense),new LuaField("monthExpense", get_monthExpense, set_monthExpense),new LuaField("fightPackage", get_fightPackage, set_fightPackage),new LuaField("updateWebUrl", get_updateWebUrl, set_updateWebUrl),new LuaField("serverId", get_serverId, set_serverId),new LuaField("facebook", get_facebook, set_facebook),};
 
		// The typeof(object) argument is passed to RegisterLib as the base type for the registered
		// library.
		LuaScriptMgr.RegisterLib(L, "ConfigManager", typeof(ConfigManager), regs, fields, typeof(object));
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateConfigManager(IntPtr L)
	{
		// The stack top equals the number of arguments Lua passed to New.
		int count = LuaDLL.lua_gettop(L);

        // Only a call with no arguments succeeds; for example ConfigManager.New(5) gives a count
        // of 1 and takes the error branch.
        if (count == 0)  
		{
			ConfigManager obj = new ConfigManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The error is raised in Lua with this message; the return of 0 reports that no result
			// was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: ConfigManager.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(IntPtr L)
	{
        // Each getter pushes the current static value as a single result and returns 1 for that
        // one value.
        LuaScriptMgr.Push(L, ConfigManager.type);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_language(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.language);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sdk(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.sdk);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_allowedChangedLanguage(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.allowedChangedLanguage);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bundleIdentifier(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.bundleIdentifier);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_smsPay(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.smsPay);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_smsPay_migu(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.smsPay_migu);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_smsPay_unipay(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.smsPay_unipay);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_smsPay_dianxin(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.smsPay_dianxin);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_defaultShowHP(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.defaultShowHP);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dailyExpense(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.dailyExpense);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_monthExpense(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.monthExpense);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fightPackage(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.fightPackage);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_updateWebUrl(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.updateWebUrl);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.serverId);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_facebook(IntPtr L)
	{
        LuaScriptMgr.Push(L, ConfigManager.facebook);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(IntPtr L)
	{
        // Setters take the new value from stack slot 3, the value position of a table assignment
        // after the target and the key; GetNetObject fetches it as the enum type before the cast.
        ConfigManager.type = (ConfigManager.ClientType)LuaScriptMgr.GetNetObject(L, 3, typeof(ConfigManager.ClientType));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_language(IntPtr L)
	{
        ConfigManager.language = (ConfigManager.LanguageType)LuaScriptMgr.GetNetObject(L, 3, typeof(ConfigManager.LanguageType));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_sdk(IntPtr L)
	{
        // String fields are read from the same slot 3 as every other setter.
        ConfigManager.sdk  = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_allowedChangedLanguage(IntPtr L)
	{
        // Boolean fields are converted with GetBoolean before being stored.
        ConfigManager.allowedChangedLanguage  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bundleIdentifier(IntPtr L)
	{
        ConfigManager.bundleIdentifier  = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_smsPay(IntPtr L)
	{
        ConfigManager.smsPay  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_smsPay_migu(IntPtr L)
	{
        ConfigManager.smsPay_migu  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_smsPay_unipay(IntPtr L)
	{
        ConfigManager.smsPay_unipay  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_smsPay_dianxin(IntPtr L)
	{
        ConfigManager.smsPay_dianxin  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_defaultShowHP(IntPtr L)
	{
        // The Lua number is cast to int, so a fractional value such as 2.9 is stored as 2.
        ConfigManager.defaultShowHP  = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dailyExpense(IntPtr L)
	{
        // Unlike defaultShowHP and serverId, this value is assigned without an int cast.
        ConfigManager.dailyExpense  = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_monthExpense(IntPtr L)
	{
        ConfigManager.monthExpense  = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightPackage(IntPtr L)
	{
        ConfigManager.fightPackage  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateWebUrl(IntPtr L)
	{
		// The same slot-3 read applies here, so a Lua assignment sets the shared static string.
		ConfigManager.updateWebUrl  = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
        // The cast truncates just as for defaultShowHP, so 7.5 becomes 7.
        ConfigManager.serverId  = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_facebook(IntPtr L)
	{
        ConfigManager.facebook  = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetConfig(IntPtr L)
	{
		// The argument count is checked against one before anything is read; it is read from slot
		// 1 because this is a plain function call, not a field assignment.
		LuaScriptMgr.CheckArgsCount(L, 1);
		string str = LuaScriptMgr.GetLuaString(L, 1);
        // The whole string is forwarded unchanged; any parsing happens in ConfigManager.SetConfig.
        ConfigManager.SetConfig(str);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		// The count is checked against two, so a call with one or three arguments is rejected
		// before either string is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
        // Both strings go to ConfigManager.SetValue in the order Lua passed them, and nothing is
        // pushed back, hence the return of 0.
        ConfigManager.SetValue(arg0, arg1);
		return 0;
	}
}
