/*
 * Exposes the ResourcesManager component to Lua through the LuaInterface binding layer. Register
 * builds a table of method callbacks and a table of read-only static path fields, then hands both
 * to LuaScriptMgr.RegisterLib under the type's full dotted name. Each instance callback works the
 * same way: it checks the Lua argument count, takes the manager from stack slot 1 as self, and
 * reads the remaining arguments from slot 2 onward. It then calls the matching manager method,
 * pushes any result and returns how many values it pushed. The PlayerPrefs callbacks are static,
 * so their arguments start at slot 1. Lua cannot construct the type, because New only raises an
 * error.
 */
using LuaInterface;
using UnityEngine;
using System;

/// <summary>
/// Holds only static callbacks and registration data; the instance constructor below does nothing
/// and Lua never calls it.
/// </summary>
public class LuaFramework_Manager_ResourcesManagerWrap
{
	public LuaFramework_Manager_ResourcesManagerWrap()
	{
	}

	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without repeating
	/// typeof.
	/// </summary>
	static Type classType = typeof(LuaFramework.Manager.ResourcesManager);

	public static void Register(System.IntPtr L)
	{
        // Each entry binds a Lua-visible name to one static callback below. "New" is routed to a
        // callback that always raises an error, and "__eq" installs the equality metamethod, so ==
        // in Lua runs Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("initialize", initialize),
			new LuaMethod("GetBundleDependencies", GetBundleDependencies),
			new LuaMethod("GetSharedGameObject", GetSharedGameObject),
			new LuaMethod("GetSharedTexture", GetSharedTexture),
			new LuaMethod("LoadGameObject", LoadGameObject),
			new LuaMethod("LoadAtlas", LoadAtlas),
			new LuaMethod("LoadLanguageAtlas", LoadLanguageAtlas),
			new LuaMethod("LoadLanguageTextAsset", LoadLanguageTextAsset),
			new LuaMethod("LoadBatchGameObject", LoadBatchGameObject),
			new LuaMethod("LoadPlayerHeadTexture", LoadPlayerHeadTexture),
			new LuaMethod("GetBundle", GetBundle),
			new LuaMethod("GetSharedBundle", GetSharedBundle),
			new LuaMethod("LoadBundle", LoadBundle),
			new LuaMethod("UnLoadBundle", UnLoadBundle),
			new LuaMethod("UnLoadAllBundle", UnLoadAllBundle),
			new LuaMethod("LoadTexture", LoadTexture),
			new LuaMethod("LoadLanguageAsset", LoadLanguageAsset),
			new LuaMethod("LoadFont", LoadFont),
			new LuaMethod("GetCurLanguageUIAtlas", GetCurLanguageUIAtlas),
			new LuaMethod("GetCurLanguageFont", GetCurLanguageFont),
			new LuaMethod("PlayerPrefsGetString", PlayerPrefsGetString),
			new LuaMethod("PlayerPrefsSetString", PlayerPrefsSetString),
			new LuaMethod("PlayerPrefsGetInt", PlayerPrefsGetInt),
			new LuaMethod("PlayerPrefsSetInt", PlayerPrefsSetInt),
			new LuaMethod("PlayerPrefsGetFloat", PlayerPrefsGetFloat),
			new LuaMethod("PlayerPrefsSetFloat", PlayerPrefsSetFloat),
			new LuaMethod("New", _CreateLuaFramework_Manager_ResourcesManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every field gets a getter and a null setter, so Lua can read these paths but no setter
		// is registered for them. The getters read static members, so they need no manager
		// instance on the stack.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("persistentDataPath", get_persistentDataPath, null),
			new LuaField("persistentDataWWWPath", get_persistentDataWWWPath, null),
			new LuaField("bundleDataPath", get_bundleDataPath, null),
			new LuaField("bundleDataWWWPath", get_bundleDataWWWPath, null),
			new LuaField("streamingAssetsPath", get_streamingAssetsPath, null),
			new LuaField("streamingAssetsWWWPath", get_streamingAssetsWWWPath, null),
		};

		// Registration runs once per Lua state L; typeof(View) is passed as the base type argument
		// alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.ResourcesManager", typeof(LuaFramework.Manager.ResourcesManager), regs, fields, typeof(View));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_Manager_ResourcesManager(IntPtr L)
	{
		// luaL_error raises a Lua error, so a Lua call to New fails with this message; the return
		// value only satisfies the callback signature.
		LuaDLL.luaL_error(L, "LuaFramework.Manager.ResourcesManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returning 1 tells Lua that exactly one value, the Type, was left on the stack as the
		// call's result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		// Each path getter pushes the current static value on every read, so Lua sees whatever
		// ResourcesManager holds at that moment rather than a copy taken at registration.
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.persistentDataPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_persistentDataWWWPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.persistentDataWWWPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bundleDataPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.bundleDataPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bundleDataWWWPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.bundleDataWWWPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.streamingAssetsPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingAssetsWWWPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, LuaFramework.Manager.ResourcesManager.streamingAssetsWWWPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int initialize(IntPtr L)
	{
		// Two arguments are required: the manager as self in slot 1 and the completion callback in
		// slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		System.Action arg0 = null;
		// The callback can arrive either as a plain Lua function or as a C# delegate already
		// wrapped for Lua, and the type check chooses how to read it.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // A non-function value is read as an existing System.Action object.
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			// A Lua function is wrapped in a closure that captures the LuaFunction, so the Lua
			// function runs whenever the manager later invokes the action. Nothing here releases
			// func.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}
		// initialize has no result, so nothing is pushed and 0 is returned.
		obj.initialize(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBundleDependencies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// A string array cannot go through the plain Push overloads used elsewhere, so PushArray
		// converts it into a single Lua value.
		string[] o = obj.GetBundleDependencies(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSharedGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The loader and getter wrappers from here on share one shape: self in slot 1, an asset or
		// bundle name string in slot 2, and one pushed result.
		UnityEngine.GameObject o = obj.GetSharedGameObject(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSharedTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Texture o = obj.GetSharedTexture(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.GameObject o = obj.LoadGameObject(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAtlas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UIAtlas o = obj.LoadAtlas(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLanguageAtlas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UIAtlas o = obj.LoadLanguageAtlas(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLanguageTextAsset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.TextAsset o = obj.LoadLanguageTextAsset(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBatchGameObject(IntPtr L)
	{
		// Three arguments are required here: self plus two strings, read from slots 2 and 3 in the
		// order the C# method takes them.
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		UnityEngine.GameObject o = obj.LoadBatchGameObject(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadPlayerHeadTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Texture o = obj.LoadPlayerHeadTexture(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.AssetBundle o = obj.GetBundle(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSharedBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.AssetBundle o = obj.GetSharedBundle(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBundle(IntPtr L)
	{
		// The third argument is read as a Lua boolean and passed as LoadBundle's second parameter.
		LuaScriptMgr.CheckArgsCount(L, 3);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		UnityEngine.AssetBundle o = obj.LoadBundle(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnLoadBundle(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.UnLoadBundle(arg0);
		// UnLoadBundle only has a side effect, so nothing is pushed and 0 results are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnLoadAllBundle(IntPtr L)
	{
		// Only self is expected, so any extra Lua argument fails the count check of 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		obj.UnLoadAllBundle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Texture o = obj.LoadTexture(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLanguageAsset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		byte[] o = obj.LoadLanguageAsset(arg0);
		// The byte array goes through PushArray like the string array in GetBundleDependencies,
		// and it is returned to Lua as one value.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFont(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.Font o = obj.LoadFont(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLanguageUIAtlas(IntPtr L)
	{
		// These two language getters take no arguments besides self, so the count check is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		UIAtlas o = obj.GetCurLanguageUIAtlas();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLanguageFont(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaFramework.Manager.ResourcesManager obj = (LuaFramework.Manager.ResourcesManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.ResourcesManager");
		UnityEngine.Font o = obj.GetCurLanguageFont();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsGetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Because the target is static, the arguments start at slot 1 with no self. A call written
		// with colon syntax would add a third argument and miss the count of 2.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string o = LuaFramework.Manager.ResourcesManager.PlayerPrefsGetString(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsSetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		// The setter returns nothing to Lua, so the wrapper reports 0 results.
		LuaFramework.Manager.ResourcesManager.PlayerPrefsSetString(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsGetInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Lua numbers are read as doubles, and the int cast truncates toward zero: 3.9 becomes 3
		// and -2.7 becomes -2 before they reach PlayerPrefsGetInt.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = LuaFramework.Manager.ResourcesManager.PlayerPrefsGetInt(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsSetInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The same truncating cast applies to the value being stored, so 7.5 set from Lua is saved
		// as 7.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.Manager.ResourcesManager.PlayerPrefsSetInt(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsGetFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Narrowing to float can change the value: a Lua 0.1 becomes the nearest float, about
		// 0.100000001, before it is passed on.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		float o = LuaFramework.Manager.ResourcesManager.PlayerPrefsGetFloat(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerPrefsSetFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The stored float goes through the same narrowing, so reading it back may not give
		// exactly the Lua number that was written.
		float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.Manager.ResourcesManager.PlayerPrefsSetFloat(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts yield null for any value that is not a UnityEngine.Object, so such values
		// never reach a failed cast.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
		// objects and treats a destroyed object as equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
