/// <summary>
/// Binds the static friend-related request and response methods of NetManager.FriendDataReq to Lua,
/// along with a no-argument New and GetClassType. Register lists twelve Send/OnResponse pairs plus
/// those two helpers and passes them to LuaScriptMgr.RegisterLib as "NetManager.FriendDataReq".
/// Every Send wrapper pulls its arguments from Lua stack slots starting at 1. Numbers become int by
/// truncation and list slots become List&lt;int&gt; through GetNetObject, and then the wrapper
/// calls the static method. Every OnResponse wrapper forwards a single NetEventBase. None of the
/// wrappers push results, and no state is kept besides classType.
/// </summary>
public class NetManager_FriendDataReqWrap
{
	public NetManager_FriendDataReqWrap()
	{
	}
	/// <summary>
	/// Cached Type object that GetClassType pushes; no other member here reads it.
	/// </summary>
	private static System.Type classType = typeof(NetManager.FriendDataReq);
	public static void Register(System.IntPtr L)
	{
		// Twenty-six entries: twelve request/response pairs, New and GetClassType. The Lua names
		// are the strings, so SendRequestFriendTCollectInfoData and
		// OnResponseFriendCollectInfoData must be called from Lua spelled exactly as written here.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("SendRequestSearthFriendData", new LuaInterface.LuaCSFunction(SendRequestSearthFriendData)), new LuaMethod("OnResponseSearthFriendData", new LuaInterface.LuaCSFunction(OnResponseSearthFriendData)), new LuaMethod("SendRequestDealFriendData", new LuaInterface.LuaCSFunction(SendRequestDealFriendData)), new LuaMethod("OnResponseDealFriendData", new LuaInterface.LuaCSFunction(OnResponseDealFriendData)), new LuaMethod("SendRequestHelpFriendData", new LuaInterface.LuaCSFunction(SendRequestHelpFriendData)), new LuaMethod("OnResponseHelpFriendData", new LuaInterface.LuaCSFunction(OnResponseHelpFriendData)), new LuaMethod("SendRequestFriendApplyData", new LuaInterface.LuaCSFunction(SendRequestFriendApplyData)), new LuaMethod("OnResponseFriendApplyData", new LuaInterface.LuaCSFunction(OnResponseFriendApplyData)), new LuaMethod("SendRequestFindFriendInfoData", new LuaInterface.LuaCSFunction(SendRequestFindFriendInfoData)), new LuaMethod("OnResponseFindFriendInfoData", new LuaInterface.LuaCSFunction(OnResponseFindFriendInfoData)), new LuaMethod("SendRequestFriendTreasureInfoData", new LuaInterface.LuaCSFunction(SendRequestFriendTreasureInfoData)), new LuaMethod("OnResponseFriendTreasureInfoData", new LuaInterface.LuaCSFunction(OnResponseFriendTreasureInfoData)), new LuaMethod("SendRequestFriendTCollectInfoData", new LuaInterface.LuaCSFunction(SendRequestFriendTCollectInfoData)), new LuaMethod("OnResponseFriendCollectInfoData", new LuaInterface.LuaCSFunction(OnResponseFriendCollectInfoData)), new LuaMethod("SendRequestFriendBattleData", new LuaInterface.LuaCSFunction(SendRequestFriendBattleData)), new LuaMethod("OnResponseFriendBattleData", new LuaInterface.LuaCSFunction(OnResponseFriendBattleData)), new LuaMethod("SendRequestFriendFight", new LuaInterface.LuaCSFunction(SendRequestFriendFight)), new LuaMethod("OnResponseFriendFight", new LuaInterface.LuaCSFunction(OnResponseFriendFight)), new LuaMethod("SendRequestSettleFight", new LuaInterface.LuaCSFunction(SendRequestSettleFight)), new LuaMethod("OnResponseSettleFight", new LuaInterface.LuaCSFunction(OnResponseSettleFight)), new LuaMethod("SendRequestCloseFriendApplyData", new LuaInterface.LuaCSFunction(SendRequestCloseFriendApplyData)), new LuaMethod("OnResponseCloseFriendApplyData", new LuaInterface.LuaCSFunction(OnResponseCloseFriendApplyData)), new LuaMethod("SendRequestDelFriendData", new LuaInterface.LuaCSFunction(SendRequestDelFriendData)), new LuaMethod("OnResponseDelFriendData", new LuaInterface.LuaCSFunction(OnResponseDelFriendData)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNetManager_FriendDataReq)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		// No fields are registered, so Lua reaches this class only through the functions above.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NetManager.FriendDataReq", typeof(NetManager.FriendDataReq), regs, fields, typeof(object));
	}
	/// <summary>
	/// MonoPInvokeCallback marks this static method as one handed to native Lua code as a callback,
	/// which ahead-of-time compiled Unity builds need for such delegates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNetManager_FriendDataReq(System.IntPtr L)
	{
		// lua_gettop returns how many arguments the Lua call supplied; only a call with none
		// creates an instance.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			NetManager.FriendDataReq obj = new NetManager.FriendDataReq();
			// Pushes the new object onto the Lua stack, and returning 1 tells Lua one result is
			// waiting.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any argument count above zero ends here with a Lua error naming
		// NetManager.FriendDataReq.New.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NetManager.FriendDataReq.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type and reports one result; the argument count is not checked here,
		// so extra arguments are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestSearthFriendData(System.IntPtr L)
	{
		// Slot 1 holds the single numeric argument; CheckArgsCount is given 1 to match.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast truncates the Lua number toward zero, so 42.8 becomes 42.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestSearthFriendData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseSearthFriendData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The response object is taken from slot 1 and handed over unchanged; this wrapper does
		// not inspect it.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseSearthFriendData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestDealFriendData(System.IntPtr L)
	{
		// Two numeric arguments, read from slots 1 and 2 in that order and passed in the same
		// order.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Returns 0 because nothing is pushed; the Lua call gives back no values.
		NetManager.FriendDataReq.SendRequestDealFriendData(arg0, arg1);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseDealFriendData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseDealFriendData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestHelpFriendData(System.IntPtr L)
	{
		// Same two-int shape as SendRequestDealFriendData: slot 1 becomes the first parameter,
		// slot 2 the second.
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		NetManager.FriendDataReq.SendRequestHelpFriendData(arg0, arg1);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseHelpFriendData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseHelpFriendData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFriendApplyData(System.IntPtr L)
	{
		// One int argument, truncated from the Lua number before the call.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestFriendApplyData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFriendApplyData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFriendApplyData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFindFriendInfoData(System.IntPtr L)
	{
		// One int argument, read and truncated the same way as in SendRequestFriendApplyData.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestFindFriendInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFindFriendInfoData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFindFriendInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFriendTreasureInfoData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestFriendTreasureInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFriendTreasureInfoData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFriendTreasureInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFriendTCollectInfoData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestFriendTCollectInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFriendCollectInfoData(System.IntPtr L)
	{
		// Registered under the Lua name OnResponseFriendCollectInfoData, which is spelled
		// differently from the request entry SendRequestFriendTCollectInfoData.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFriendCollectInfoData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFriendBattleData(System.IntPtr L)
	{
		// Single int argument from slot 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestFriendBattleData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFriendBattleData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFriendBattleData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestFriendFight(System.IntPtr L)
	{
		// Three arguments in the order int, List<int>, int; slot 2 must hold the list, and the
		// numeric slots 1 and 3 are truncated to int.
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// GetNetObject is asked for a List<int> in slot 2, and the result is cast directly to that
		// type.
		System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<int>));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		NetManager.FriendDataReq.SendRequestFriendFight(arg0, arg1, arg2);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseFriendFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseFriendFight(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestSettleFight(System.IntPtr L)
	{
		// Three arguments again, but here the list comes last: int, int, List<int>. Using the
		// SendRequestFriendFight order from Lua puts a number where the list is expected.
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<int> arg2 = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
		NetManager.FriendDataReq.SendRequestSettleFight(arg0, arg1, arg2);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseSettleFight(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		// The NetEventBase in slot 1 is forwarded to OnResponseSettleFight.
		NetManager.FriendDataReq.OnResponseSettleFight(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestCloseFriendApplyData(System.IntPtr L)
	{
		// Takes no arguments; CheckArgsCount is told to expect zero.
		LuaScriptMgr.CheckArgsCount(L, 0);
		NetManager.FriendDataReq.SendRequestCloseFriendApplyData();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseCloseFriendApplyData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseCloseFriendApplyData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendRequestDelFriendData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// One int from slot 1; a fractional value such as 7.5 arrives as 7.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		NetManager.FriendDataReq.SendRequestDelFriendData(arg0);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResponseDelFriendData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Forwards the single NetEventBase in slot 1, as every OnResponse wrapper in this class
		// does.
		NetEventBase arg0 = (NetEventBase)LuaScriptMgr.GetNetObject(L, 1, typeof(NetEventBase));
		NetManager.FriendDataReq.OnResponseDelFriendData(arg0);
		return 0;
	}
}
