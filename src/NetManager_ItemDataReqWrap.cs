/// <summary>
/// Binds the static methods of NetManager.ItemDataReq to Lua under "NetManager.ItemDataReq": three
/// request/response pairs (GetItemData, SellItem, EvolveSoldier), plus New and GetClassType.
/// Request wrappers read zero or two numeric arguments, truncate them to int and call the static
/// method. Response wrappers forward a single NetEventBase. No wrapper pushes a result.
/// </summary>
public class NetManager_ItemDataReqWrap
{
	public NetManager_ItemDataReqWrap()
	{
	}
	private static System.Type classType = typeof(NetManager.ItemDataReq);
	public static void Register(System.IntPtr L)
	{
		// The response entries are registered as OnResponeGetItemData, OnResponeSellItem and
		// OnResponeEvolveSoldier, so Lua code must use those exact strings.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestGetItemData", new LuaInterface.LuaCSFunction(SendRequestGetItemData)), new LuaMethod("OnResponeGetItemData", new LuaInterface.LuaCSFunction(OnResponeGetItemData)), new LuaMethod("SendRequestSellItem", new LuaInterface.LuaCSFunction(SendRequestSellItem)), new LuaMethod("OnResponeSellItem", new LuaInterface.LuaCSFunction(OnResponeSellItem)), new LuaMethod("SendRequestEvolveSoldier", new LuaInterface.LuaCSFunction(SendRequestEvolveSoldier)), new LuaMethod("OnResponeEvolveSoldier", new LuaInterface.LuaCSFunction(OnResponeEvolveSoldier)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNetManager_ItemDataReq)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.ItemDataReq", typeof(NetManager.ItemDataReq), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNetManager_ItemDataReq(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// Zero arguments is the only accepted form of New; anything else raises a Lua error.
		if (count == 0)
		{
			NetManager.ItemDataReq obj = new NetManager.ItemDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.ItemDataReq.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the Type stored in classType and returns 1 for that single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestGetItemData(System.IntPtr L)
	{
		// Expects no arguments; the call reads nothing from the stack.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.ItemDataReq.SendRequestGetItemData();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponeGetItemData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ItemDataReq.OnResponeGetItemData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestSellItem(System.IntPtr L)
	{
		// Two numeric arguments from slots 1 and 2; each is truncated, so 2.9 and 5.1 arrive as 2
		// and 5.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.ItemDataReq.SendRequestSellItem(arg0, arg1);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponeSellItem(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ItemDataReq.OnResponeSellItem(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestEvolveSoldier(System.IntPtr L)
	{
		// Same two-int shape as SendRequestSellItem, read in slot order and passed in that order.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.ItemDataReq.SendRequestEvolveSoldier(arg0, arg1);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponeEvolveSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 holds the NetEventBase forwarded to OnResponeEvolveSoldier.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ItemDataReq.OnResponeEvolveSoldier(arg0);
		return 0;
	}
}
