/*
 * Registers SupportSelectController with Lua, with UnityEngine.MonoBehaviour as its base type, so
 * that Lua can assign its two delegate fields. Each setter reads the component from slot 1 and the
 * delegate from slot 3, and returns 0 results.
 */
using System;

/// <summary>
/// Binds SupportSelectController to Lua as "SupportSelectController": the start and return
/// callbacks, which the BattlePrepare scene's script sets (write-only), with its base type's members
/// reachable through it.
/// </summary>
public class SupportSelectControllerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("supportSelectCallback", null, set_supportSelectCallback),
			new LuaField("returnCallback", null, set_returnCallback),
		};
		LuaScriptMgr.RegisterLib(L, "SupportSelectController", typeof(SupportSelectController), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SupportSelectController));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_supportSelectCallback(IntPtr L)
	{
		// Slot 3 holds the assigned value, because a Lua field assignment passes the object, the
		// key and the value.
		SupportSelectController obj = (SupportSelectController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SupportSelectController");
		// GetNetObject converts the Lua value to the delegate type, and the assignment replaces
		// any earlier callback.
		obj.supportSelectCallback = (SupportSelectController.SupportSelectDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(SupportSelectController.SupportSelectDelegate));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_returnCallback(IntPtr L)
	{
		SupportSelectController obj = (SupportSelectController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SupportSelectController");
		// Same steps as set_supportSelectCallback, for the ReturnDelegate field.
		obj.returnCallback = (SupportSelectController.ReturnDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(SupportSelectController.ReturnDelegate));
		return 0;
	}
}
