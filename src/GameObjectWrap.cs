/*
 * Gives Lua a GameObject's transform and its SetActive. get_transform reads its receiver leniently
 * and raises a Lua error itself when it is nil. SetActive requires exactly a receiver and a
 * boolean, and its checked self lookup fails on anything else.
 */
using System;

/// <summary>
/// Binds UnityEngine.GameObject to Lua as "GameObject": the transform the screens' scripts find their children through, with its
/// base type's members reachable through it.
/// </summary>
public class GameObjectWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetActive", SetActive),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("transform", get_transform, null),
		};
		// The base type is UnityEngine.Object, so scripts reach the members registered for that
		// type through a GameObject.
		LuaScriptMgr.RegisterLib(L, "GameObject", typeof(UnityEngine.GameObject), regs, fields, typeof(UnityEngine.Object));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.GameObject));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)o;

		// Nil handling matches the other property getters: a table receiver means the name was
		// looked up on the class table, and anything else is a nil instance.
		if (obj == null)
		{
			LuaInterface.LuaTypes t = LuaInterface.LuaDLL.lua_type(L, 1);

			if (t == LuaInterface.LuaTypes.LUA_TTABLE)
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name transform");
			else
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index transform on a nil value");
		}

		// The cast selects the Push overload that takes a UnityEngine.Object.
		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.transform);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.GameObject");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetActive(arg0);
		// Returns 0 because SetActive leaves nothing on the stack for Lua.
		return 0;
	}
}
