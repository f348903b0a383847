/*
 * Exposes SceneShardData to Lua: its static GetInstance accessor and its keyed instance methods
 * that set, read and delete bool, int, float, string and list values. Register lists 24 bindings
 * and no fields, and RegisterLib installs them under the name SceneShardData. Apart from New,
 * GetClassType and GetInstance, every binding expects the target object in slot 1, which Lua colon
 * syntax supplies. A string key follows in slot 2 and, for setters, a value in slot 3. Getters
 * push their result and return 1, while setters and deletes push nothing and return 0.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SceneShardDataWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so every call returns the same Type object.
	/// </summary>
	private static Type classType = typeof(SceneShardData);

	public static void Register(IntPtr L)
	{
		// The declared length must match the 24 entries or the initializer does not compile, so
		// adding or removing a binding means changing this number as well.
		LuaMethod[] array = new LuaMethod[24]
		{
			new LuaMethod("GetInstance", GetInstance),
			new LuaMethod("SetBool", SetBool),
			new LuaMethod("SetInt", SetInt),
			new LuaMethod("AddInt", AddInt),
			new LuaMethod("SetFloat", SetFloat),
			new LuaMethod("SetString", SetString),
			new LuaMethod("SetIntList", SetIntList),
			new LuaMethod("SetFloatList", SetFloatList),
			new LuaMethod("SetStringList", SetStringList),
			new LuaMethod("GetBool", GetBool),
			new LuaMethod("GetInt", GetInt),
			new LuaMethod("GetFloat", GetFloat),
			new LuaMethod("GetString", GetString),
			new LuaMethod("GetIntList", GetIntList),
			new LuaMethod("GetFloatList", GetFloatList),
			new LuaMethod("GetStringList", GetStringList),
			new LuaMethod("DeleteInt", DeleteInt),
			new LuaMethod("DeleteFloat", DeleteFloat),
			new LuaMethod("DeleteString", DeleteString),
			new LuaMethod("DeleteIntList", DeleteIntList),
			new LuaMethod("DeleteFloatList", DeleteFloatList),
			new LuaMethod("DeleteStringList", DeleteStringList),
			new LuaMethod("New", _CreateSceneShardData),
			new LuaMethod("GetClassType", GetClassType)
		};
		// The field array is empty, so scripts reach no property directly. All data access goes
		// through the keyed Get, Set and Delete methods.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "SceneShardData", typeof(SceneShardData), array, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneShardData(IntPtr L)
	{
		// Accepts only an empty argument list. SceneShardData.New() returns an object from the
		// parameterless constructor, while GetInstance pushes whatever SceneShardData.GetInstance
		// returns.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			SceneShardData o = new SceneShardData();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Raises a Lua error in the calling script for any argument, including an explicit nil.
		// The return that follows only satisfies the int signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: SceneShardData.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInstance(IntPtr L)
	{
		// GetInstance is bound as a static function and takes no arguments. Calling it with colon
		// syntax adds the table as an argument and fails this check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		SceneShardData instance = SceneShardData.GetInstance();
		// PushObject wraps the .NET reference, so later colon calls on the pushed value reach this
		// same C# object.
		LuaScriptMgr.PushObject(L, instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBool(IntPtr L)
	{
		// Setters need three slots: object, key and value. A dot call such as data.SetBool("k",
		// true) leaves out the object and fails this count check.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Slot 1 is the object the script called the method on; each instance binding below reads
		// it the same way.
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		bool boolean = LuaScriptMgr.GetBoolean(L, 3);
		sceneShardData.SetBool(luaString, boolean);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The cast truncates toward zero, so SetInt with 2.9 stores 2 and with -2.9 stores -2.
		int @int = (int)LuaScriptMgr.GetNumber(L, 3);
		sceneShardData.SetInt(luaString, @int);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// AddInt receives the same truncated value, so adding 0.5 passes 0 and adding 1.99 passes
		// 1.
		int value = (int)LuaScriptMgr.GetNumber(L, 3);
		sceneShardData.AddInt(luaString, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// Narrowing from double to float drops precision: 0.1 becomes about 0.100000001490116. A
		// number beyond the float range becomes infinity.
		float value = (float)LuaScriptMgr.GetNumber(L, 3);
		sceneShardData.SetFloat(luaString, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string luaString2 = LuaScriptMgr.GetLuaString(L, 3);
		sceneShardData.SetString(luaString, luaString2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetIntList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// Slot 3 is requested as the exact type List<int>, so the list bindings exchange .NET List
		// objects with Lua rather than Lua tables.
		List<int> value = (List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<int>));
		sceneShardData.SetIntList(luaString, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFloatList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// Same lookup as SetIntList, but the type asked for is List<float>, so the list has to be
		// built as a List<float> on the .NET side.
		List<float> value = (List<float>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<float>));
		sceneShardData.SetFloatList(luaString, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetStringList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		List<string> value = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		sceneShardData.SetStringList(luaString, value);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBool(IntPtr L)
	{
		// Getters need only the object and the key, so they expect two slots. The 1 they return
		// tells Lua to take the pushed result as the call's value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		bool boolean = sceneShardData.GetBool(luaString);
		LuaScriptMgr.Push(L, boolean);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The int reaches Lua as a number, so it compares equal to the value stored after
		// truncation, not to the fraction a script may have passed.
		int int2 = sceneShardData.GetInt(luaString);
		LuaScriptMgr.Push(L, int2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		float @float = sceneShardData.GetFloat(luaString);
		// The float is widened to double on its way to Lua, so a value stored with SetFloat(0.1)
		// reads back as about 0.10000000149011612, not 0.1.
		LuaScriptMgr.Push(L, @float);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		string @string = sceneShardData.GetString(luaString);
		LuaScriptMgr.Push(L, @string);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIntList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		List<int> intList = sceneShardData.GetIntList(luaString);
		// Lists go back through PushObject, the same call used for SceneShardData itself, so
		// scripts receive a .NET List handle rather than a Lua table.
		LuaScriptMgr.PushObject(L, intList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFloatList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		List<float> floatList = sceneShardData.GetFloatList(luaString);
		LuaScriptMgr.PushObject(L, floatList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStringList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		List<string> stringList = sceneShardData.GetStringList(luaString);
		LuaScriptMgr.PushObject(L, stringList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteInt(IntPtr L)
	{
		// Deletes take only the object and the key, push nothing and return 0, so the call itself
		// tells the script nothing about whether the key existed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteInt(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteFloat(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteString(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteIntList(IntPtr L)
	{
		// The list deletes keep the same two-slot shape and zero return as the scalar deletes
		// above.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteIntList(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteFloatList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteFloatList(luaString);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteStringList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SceneShardData sceneShardData = (SceneShardData)LuaScriptMgr.GetNetObjectSelf(L, 1, "SceneShardData");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		sceneShardData.DeleteStringList(luaString);
		return 0;
	}
}
