/// <summary>
/// Exposes the static request and response calls of EquipmentDataReq to Lua scripts under the
/// library name "EquipmentDataReq", with no fields. Each callback checks the argument count,
/// converts Lua numbers to int or a Lua value to NetEventBase, and forwards them to the matching
/// static method. None of them pushes a result back. Register must run against a Lua state before
/// scripts can reach any of these calls.
/// </summary>
public class EquipmentDataReqWrap
{
	public EquipmentDataReqWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(EquipmentDataReq);

	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name scripts call with its static callback: four Send/OnRespone
		// pairs, then the constructor and the type query.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("SendRequestPutOnEquipment", SendRequestPutOnEquipment),
			new LuaMethod("OnResponePutOnEquipment", OnResponePutOnEquipment),
			new LuaMethod("SendRequestPutOffEquipment", SendRequestPutOffEquipment),
			new LuaMethod("OnResponePutOffEquipment", OnResponePutOffEquipment),
			new LuaMethod("SendRequestUpgradeEquipment", SendRequestUpgradeEquipment),
			new LuaMethod("OnResponeUpgradeEquipment", OnResponeUpgradeEquipment),
			new LuaMethod("SendRequestTransferEquipment", SendRequestTransferEquipment),
			new LuaMethod("OnResponeTransferEquipment", OnResponeTransferEquipment),
			new LuaMethod("New", _CreateEquipmentDataReq),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Nothing but methods is exposed, so the field table stays empty.
		LuaField[] field = new LuaField[]
		{
		};

		// Binds both tables to the Lua state under this name, mapped to the C# type, with object
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "EquipmentDataReq", typeof(EquipmentDataReq), reg, field, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipmentDataReq(System.IntPtr L)
	{
		// At entry the stack holds only the arguments, so this is the argument count;
		// EquipmentDataReq.New(5) takes the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			EquipmentDataReq obj = new EquipmentDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: EquipmentDataReq.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The attribute lets a static method be passed to native Lua as a C function on ahead-of-time
	/// compiled platforms. The returned int is the number of results pushed, here zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequestPutOnEquipment(System.IntPtr L)
	{
		// Calls with any count other than two are rejected before a value is read.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.9 becomes 3 and
		// -2.5 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataReq.SendRequestPutOnEquipment(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnResponePutOnEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The single argument is converted to NetEventBase and passed straight on.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		EquipmentDataReq.OnResponePutOnEquipment(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequestPutOffEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataReq.SendRequestPutOffEquipment(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnResponePutOffEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		EquipmentDataReq.OnResponePutOffEquipment(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequestUpgradeEquipment(System.IntPtr L)
	{
		// Upgrade takes one number, while put-on, put-off and transfer each take two.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		EquipmentDataReq.SendRequestUpgradeEquipment(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnResponeUpgradeEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		EquipmentDataReq.OnResponeUpgradeEquipment(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequestTransferEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataReq.SendRequestTransferEquipment(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnResponeTransferEquipment(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		EquipmentDataReq.OnResponeTransferEquipment(arg0);
		return 0;
	}
}
