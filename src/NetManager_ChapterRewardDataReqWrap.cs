/*
 * Exposes NetManager.ChapterRewardDataReq to Lua under that dotted name. Once Register has run on
 * a Lua state, scripts can create an instance with New, fetch the type with GetClassType, send the
 * chapter-reward request with one integer, and pass a NetEventBase to the response handler.
 */
using System;
using LuaInterface;

public class NetManager_ChapterRewardDataReqWrap 
{
	public NetManager_ChapterRewardDataReqWrap()
	{
	}

	static Type classType = typeof(NetManager.ChapterRewardDataReq);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequestChapterReward", SendRequestChapterReward),
			new LuaMethod("OnResponseChapterReward", OnResponseChapterReward),
			new LuaMethod("New", _CreateNetManager_ChapterRewardDataReq),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NetManager.ChapterRewardDataReq", typeof(NetManager.ChapterRewardDataReq), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback lets a static method be handed to native Lua as a function pointer on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetManager_ChapterRewardDataReq(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NetManager.ChapterRewardDataReq obj = new NetManager.ChapterRewardDataReq();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.ChapterRewardDataReq.New");
		}

		// Reached only after luaL_error, which raises a Lua error instead of returning; this
		// statement gives the compiler a return path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestChapterReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.ChapterRewardDataReq.SendRequestChapterReward(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResponseChapterReward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.ChapterRewardDataReq.OnResponseChapterReward(arg0);
		return 0;
	}
}
