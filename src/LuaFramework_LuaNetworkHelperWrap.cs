/*
 * Exposes the static request methods of LuaFramework.LuaNetworkHelper to Lua scripts through the
 * LuaInterface binding layer. Register builds a table that pairs Lua-visible names with static
 * callbacks and registers it as the library "LuaFramework.LuaNetworkHelper", and Lua code then
 * calls those entries directly. Each callback reads its arguments from the Lua stack from index 1
 * upward, converts them to C# types and forwards them to the matching static method. It then
 * returns the number of values it pushed: 0 for every request wrapper and 1 for GetClassType. The
 * only shared state is the cached type object.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaNetworkHelperWrap
{
	public static void Register(IntPtr L)
	{
		// Each entry's string is the name Lua sees, so changing a string changes the script-facing
		// API while the callback stays the same; "New" maps to a callback that only raises an
		// error, so constructing an instance from Lua fails instead of creating an object.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendRequest", SendRequest),
			new LuaMethod("SendRequestEntryGoldFight", SendRequestEntryGoldFight),
			new LuaMethod("SendRequestAncientFight", SendRequestAncientFight),
			new LuaMethod("SendRequestGetDataVersion", SendRequestGetDataVersion),
			new LuaMethod("SendRequestVersionWithScene", SendRequestVersionWithScene),
			new LuaMethod("SendRequestGetMailData", SendRequestGetMailData),
			new LuaMethod("SendRequestReceiveMail", SendRequestReceiveMail),
			new LuaMethod("SendRequestReceiveAllMail", SendRequestReceiveAllMail),
			new LuaMethod("SendRequestGetRoulette", SendRequestGetRoulette),
			new LuaMethod("SendRequestTurnOneRoulette", SendRequestTurnOneRoulette),
			new LuaMethod("SendRequestLottery", SendRequestLottery),
			new LuaMethod("SendRequestSellSoldier", SendRequestSellSoldier),
			new LuaMethod("SendRequestSellItem", SendRequestSellItem),
			new LuaMethod("SendRequestPutOnEquipment", SendRequestPutOnEquipment),
			new LuaMethod("SendRequestPutOffEquipment", SendRequestPutOffEquipment),
			new LuaMethod("SendRequestUpgradeEquipment", SendRequestUpgradeEquipment),
			new LuaMethod("SendRequestTransferEquipment", SendRequestTransferEquipment),
			new LuaMethod("SendRequestPvpShop", SendRequestPvpShop),
			new LuaMethod("SendRequestPvpBuy", SendRequestPvpBuy),
			new LuaMethod("SendRequestCardShop", SendRequestCardShop),
			new LuaMethod("SendRequestCardBuy", SendRequestCardBuy),
			new LuaMethod("SendRequestSaveFormation", SendRequestSaveFormation),
			new LuaMethod("SendRequestPlayerNameData", SendRequestPlayerNameData),
			new LuaMethod("SendRequestUpdateLockState", SendRequestUpdateLockState),
			new LuaMethod("SendCardShopData", SendCardShopData),
			new LuaMethod("SendRequestGetFriendInfoData", SendRequestGetFriendInfoData),
			new LuaMethod("New", _CreateLuaFramework_LuaNetworkHelper),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Scripts can reach these callbacks only after this call has run against the same Lua
		// state L.
		LuaScriptMgr.RegisterLib(L, "LuaFramework.LuaNetworkHelper", regs);
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the static method so ahead-of-time compiled runtimes can hand it
	/// to native Lua as a function pointer; each callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_LuaNetworkHelper(IntPtr L)
	{
		// luaL_error raises a Lua error with this message back in the calling script, so a call to
		// New ends in an error rather than an object.
		LuaDLL.luaL_error(L, "LuaFramework.LuaNetworkHelper class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// Initialized once with the class and pushed by GetClassType, so Lua receives the System.Type
	/// of the helper.
	/// </summary>
	static Type classType = typeof(LuaFramework.LuaNetworkHelper);
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes exactly one value, matching the return of 1 that tells Lua how many results to
		// take from the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequest(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, which selects between the
		// two overloads below.
		int count = LuaDLL.lua_gettop(L);

		// For example, SendRequest("x") has count 1 and calls the one-string overload,
		// SendRequest("x", "y") has count 2 and uses the two-string overload, and zero or three
		// arguments fall through to the error branch.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			LuaFramework.LuaNetworkHelper.SendRequest(arg0);
			return 0;
		}
		else if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			LuaFramework.LuaNetworkHelper.SendRequest(arg0, arg1);
			return 0;
		}
		else
		{
			// No overload takes this count, so the call fails with a Lua error naming the method
			// and nothing is sent.
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaFramework.LuaNetworkHelper.SendRequest");
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestEntryGoldFight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNumber yields a Lua number as a double, and the int cast truncates toward zero, so
		// 3.9 becomes 3 and -2.5 becomes -2; every integer argument in the wrappers below is
		// converted the same way.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestEntryGoldFight(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestAncientFight(IntPtr L)
	{
		// A count of 0 means the script must call this with no arguments; in every wrapper the
		// number passed to CheckArgsCount equals the stack slots that wrapper reads.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestAncientFight();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetDataVersion(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestGetDataVersion();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestVersionWithScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestVersionWithScene();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetMailData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestGetMailData();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestReceiveMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestReceiveMail(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestReceiveAllMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestReceiveAllMail();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetRoulette(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestGetRoulette();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestTurnOneRoulette(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestTurnOneRoulette();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestLottery(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestLottery(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSellSoldier(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestSellSoldier(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSellItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The two values are read by position, so a script must pass them in the order the C#
		// method declares; swapped arguments are not detected here, since both are plain numbers.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.LuaNetworkHelper.SendRequestSellItem(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPutOnEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.LuaNetworkHelper.SendRequestPutOnEquipment(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPutOffEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.LuaNetworkHelper.SendRequestPutOffEquipment(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestUpgradeEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestUpgradeEquipment(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestTransferEquipment(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.LuaNetworkHelper.SendRequestTransferEquipment(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestPvpShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPvpBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestPvpBuy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCardShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestCardShop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestCardBuy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestCardBuy(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestSaveFormation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		// Arguments 2 and 3 are read as integer arrays from the Lua values in those slots, while
		// argument 1 is a single number, so all three slots must be filled in this order.
		int[] arg1 = LuaScriptMgr.GetArrayNumber<int>(L, 2);
		int[] arg2 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		LuaFramework.LuaNetworkHelper.SendRequestSaveFormation(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestPlayerNameData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The name is read as a Lua string from slot 1 and passed on unchanged, with no trimming
		// or length check in this wrapper.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestPlayerNameData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestUpdateLockState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendRequestUpdateLockState(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCardShopData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Registered as SendCardShopData, without the "Request" part used by most other entries,
		// so scripts must call it by that exact name.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaNetworkHelper.SendCardShopData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRequestGetFriendInfoData(IntPtr L)
	{
		// Returning 0 means the Lua call yields no values, so a script gets nothing back from any
		// request wrapper in this class.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaNetworkHelper.SendRequestGetFriendInfoData();
		return 0;
	}
}
