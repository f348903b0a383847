/*
 * Publishes the collection calls of NetManager.CollectionDataReq to Lua through the table Register
 * installs under that name, so Register must run on a Lua state before scripts use it.
 * SendRequestCollectionData takes no arguments, while SendRequestGetSoldierAward and
 * SendRequestGetSpecialGroupAward each take one number converted to int. The three response
 * entries each take one NetEventBase and pass it to the static handler of the same name. No
 * callback here returns values to Lua except New and GetClassType.
 */
using System;
using LuaInterface;

public class NetManager_CollectionDataReqWrap 
{
	public NetManager_CollectionDataReqWrap()
	{
	}

	static Type classType = typeof(NetManager.CollectionDataReq);

	public static void Register(System.IntPtr L)
	{
		// Lua looks entries up by these strings, so renaming a string breaks scripts even if the
		// C# method keeps its name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestCollectionData", SendRequestCollectionData),
			new LuaMethod("OnResponseCollectionData", OnResponseCollectionData),
			new LuaMethod("SendRequestGetSoldierAward", SendRequestGetSoldierAward),
			new LuaMethod("OnResponseGetSoldierAward", OnResponseGetSoldierAward),
			new LuaMethod("SendRequestGetSpecialGroupAward", SendRequestGetSpecialGroupAward),
			new LuaMethod("OnResponeGetSpecialGroupAward", OnResponeGetSpecialGroupAward),
			new LuaMethod("New", _CreateNetManager_CollectionDataReq),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.CollectionDataReq", typeof(NetManager.CollectionDataReq), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_CollectionDataReq(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.CollectionDataReq obj = new NetManager.CollectionDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.CollectionDataReq.New");
		}

		return 0;
	}

	/// <summary>
	/// Returns 1 because exactly one value, the cached Type, is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCollectionData(IntPtr L)
	{
		// This request carries no payload, so the count check expects an empty stack and nothing
		// is read before the static call.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.CollectionDataReq.SendRequestCollectionData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseCollectionData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Stack slot 1 is read as a NetEventBase and cast, so the handler receives the event
		// object the Lua caller passed first.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CollectionDataReq.OnResponseCollectionData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetSoldierAward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CollectionDataReq.SendRequestGetSoldierAward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseGetSoldierAward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CollectionDataReq.OnResponseGetSoldierAward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetSpecialGroupAward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.CollectionDataReq.SendRequestGetSpecialGroupAward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponeGetSpecialGroupAward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.CollectionDataReq.OnResponeGetSpecialGroupAward(arg0);
		return 0;
	}
}
