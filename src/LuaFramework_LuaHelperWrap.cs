/// <summary>
/// Exposes the static methods of LuaFramework.LuaHelper to Lua scripts as a library of functions
/// registered under the name "LuaFramework.LuaHelper". Register must run against a Lua state before
/// any script calls into that library; it binds each Lua-visible name to one static callback in
/// this class. Every callback follows the same path: check how many arguments Lua passed, read them
/// by 1-based stack position while converting Lua numbers, strings, booleans, tables and userdata
/// to the C# parameter types, call the LuaHelper method of the same name, push any result, and
/// return how many values were pushed. The only shared state is the static classType field, which
/// GetClassType pushes.
/// </summary>
public class LuaFramework_LuaHelperWrap
{
	/// <summary>
	/// Holds no state to set up; everything Lua reaches in this class is static.
	/// </summary>
	public LuaFramework_LuaHelperWrap()
	{
	}

	/// <summary>
	/// Cached Type of the wrapped helper, pushed to Lua by GetClassType each time it is called.
	/// </summary>
	private static System.Type classType = typeof(LuaFramework.LuaHelper);

	/// <summary>
	/// Must be called once per Lua state before scripts use LuaFramework.LuaHelper; it only builds
	/// the name table and hands it over, and calls nothing on LuaHelper itself.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the exact string Lua code calls with the callback that serves it, so
		// spellings such as AddButtonLisenter, IsSystemVisable and IsSystemOpenWithForlua must
		// stay as written or scripts using them stop resolving. Two entries are not forwarded to
		// LuaHelper: "New" goes to _CreateLuaFramework_LuaHelper and "GetClassType" to this
		// class's own GetClassType.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("GetType", new LuaInterface.LuaCSFunction(GetType)),
			new LuaMethod("GetPanelManager", new LuaInterface.LuaCSFunction(GetPanelManager)),
			new LuaMethod("GetResManager", new LuaInterface.LuaCSFunction(GetResManager)),
			new LuaMethod("GetNetManager", new LuaInterface.LuaCSFunction(GetNetManager)),
			new LuaMethod("GetSceneManager", new LuaInterface.LuaCSFunction(GetSceneManager)),
			new LuaMethod("GetMusicManager", new LuaInterface.LuaCSFunction(GetMusicManager)),
			new LuaMethod("GetDBDataManager", new LuaInterface.LuaCSFunction(GetDBDataManager)),
			new LuaMethod("GetGameDataManager", new LuaInterface.LuaCSFunction(GetGameDataManager)),
			new LuaMethod("GetLanguageManager", new LuaInterface.LuaCSFunction(GetLanguageManager)),
			new LuaMethod("Action", new LuaInterface.LuaCSFunction(Action)),
			new LuaMethod("VoidDelegate", new LuaInterface.LuaCSFunction(VoidDelegate)),
			new LuaMethod("RegisterLoading", new LuaInterface.LuaCSFunction(RegisterLoading)),
			new LuaMethod("UnRegisterLoading", new LuaInterface.LuaCSFunction(UnRegisterLoading)),
			new LuaMethod("GetBattleName", new LuaInterface.LuaCSFunction(GetBattleName)),
			new LuaMethod("LoadScene", new LuaInterface.LuaCSFunction(LoadScene)),
			new LuaMethod("GetCurScene", new LuaInterface.LuaCSFunction(GetCurScene)),
			new LuaMethod("GetPowerNextTime", new LuaInterface.LuaCSFunction(GetPowerNextTime)),
			new LuaMethod("GetSpPowerNextTime", new LuaInterface.LuaCSFunction(GetSpPowerNextTime)),
			new LuaMethod("CloneSoldierAnimation", new LuaInterface.LuaCSFunction(CloneSoldierAnimation)),
			new LuaMethod("OnCallLuaFunc", new LuaInterface.LuaCSFunction(OnCallLuaFunc)),
			new LuaMethod("OnJsonCallFunc", new LuaInterface.LuaCSFunction(OnJsonCallFunc)),
			new LuaMethod("AddLuaDragBehaviour", new LuaInterface.LuaCSFunction(AddLuaDragBehaviour)),
			new LuaMethod("SetCameraCullingMask", new LuaInterface.LuaCSFunction(SetCameraCullingMask)),
			new LuaMethod("SetCameraEventReceiverMask", new LuaInterface.LuaCSFunction(SetCameraEventReceiverMask)),
			new LuaMethod("AddCameraEventReceiver", new LuaInterface.LuaCSFunction(AddCameraEventReceiver)),
			new LuaMethod("DelCameraEventReceiver", new LuaInterface.LuaCSFunction(DelCameraEventReceiver)),
			new LuaMethod("SetFightPlayerSoldier", new LuaInterface.LuaCSFunction(SetFightPlayerSoldier)),
			new LuaMethod("AddFightSoldierToTeam", new LuaInterface.LuaCSFunction(AddFightSoldierToTeam)),
			new LuaMethod("FightSoldierChangeTeam", new LuaInterface.LuaCSFunction(FightSoldierChangeTeam)),
			new LuaMethod("SetTimeScale", new LuaInterface.LuaCSFunction(SetTimeScale)),
			new LuaMethod("GetTimeScale", new LuaInterface.LuaCSFunction(GetTimeScale)),
			new LuaMethod("ProduceSoldier", new LuaInterface.LuaCSFunction(ProduceSoldier)),
			new LuaMethod("GetBattleSoldier", new LuaInterface.LuaCSFunction(GetBattleSoldier)),
			new LuaMethod("isNotError", new LuaInterface.LuaCSFunction(isNotError)),
			new LuaMethod("getStringLength", new LuaInterface.LuaCSFunction(getStringLength)),
			new LuaMethod("AddButtonLisenter", new LuaInterface.LuaCSFunction(AddButtonLisenter)),
			new LuaMethod("GetAwaitSoldierId", new LuaInterface.LuaCSFunction(GetAwaitSoldierId)),
			new LuaMethod("CreateBattleSoldier", new LuaInterface.LuaCSFunction(CreateBattleSoldier)),
			new LuaMethod("CreateOtherBattleSoldier", new LuaInterface.LuaCSFunction(CreateOtherBattleSoldier)),
			new LuaMethod("ClearBattleTowerCD", new LuaInterface.LuaCSFunction(ClearBattleTowerCD)),
			new LuaMethod("ReadyBattleFoodUpgrade", new LuaInterface.LuaCSFunction(ReadyBattleFoodUpgrade)),
			new LuaMethod("SetPlayerFood", new LuaInterface.LuaCSFunction(SetPlayerFood)),
			new LuaMethod("TimeToString", new LuaInterface.LuaCSFunction(TimeToString)),
			new LuaMethod("DateToString", new LuaInterface.LuaCSFunction(DateToString)),
			new LuaMethod("GetCountDown", new LuaInterface.LuaCSFunction(GetCountDown)),
			new LuaMethod("ShieldWords", new LuaInterface.LuaCSFunction(ShieldWords)),
			new LuaMethod("AddCommonItem", new LuaInterface.LuaCSFunction(AddCommonItem)),
			new LuaMethod("ChangeSoldierAttribute", new LuaInterface.LuaCSFunction(ChangeSoldierAttribute)),
			new LuaMethod("BattleSettleMent", new LuaInterface.LuaCSFunction(BattleSettleMent)),
			new LuaMethod("GetParentLuaBehaviour", new LuaInterface.LuaCSFunction(GetParentLuaBehaviour)),
			new LuaMethod("UISpriteAdapt", new LuaInterface.LuaCSFunction(UISpriteAdapt)),
			new LuaMethod("GetBossData", new LuaInterface.LuaCSFunction(GetBossData)),
			new LuaMethod("GetEndLessData", new LuaInterface.LuaCSFunction(GetEndLessData)),
			new LuaMethod("isNotCostEnough", new LuaInterface.LuaCSFunction(isNotCostEnough)),
			new LuaMethod("IsSystemOpenWithForlua", new LuaInterface.LuaCSFunction(IsSystemOpenWithForlua)),
			new LuaMethod("IsSystemVisable", new LuaInterface.LuaCSFunction(IsSystemVisable)),
			new LuaMethod("ChangeShader", new LuaInterface.LuaCSFunction(ChangeShader)),
			new LuaMethod("GetNormalCopiesData", new LuaInterface.LuaCSFunction(GetNormalCopiesData)),
			new LuaMethod("GetNoticeData", new LuaInterface.LuaCSFunction(GetNoticeData)),
			new LuaMethod("CheckNew", new LuaInterface.LuaCSFunction(CheckNew)),
			new LuaMethod("GetCopiesItemData", new LuaInterface.LuaCSFunction(GetCopiesItemData)),
			new LuaMethod("FightDataManagerSetBattle", new LuaInterface.LuaCSFunction(FightDataManagerSetBattle)),
			new LuaMethod("DealWithCardShop", new LuaInterface.LuaCSFunction(DealWithCardShop)),
			new LuaMethod("CardShopCommonItem", new LuaInterface.LuaCSFunction(CardShopCommonItem)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateLuaFramework_LuaHelper)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};

		// Publishes the table under the dotted name scripts use, so a Lua call such as
		// LuaFramework.LuaHelper.GetCurScene() reaches the GetCurScene callback below.
		LuaScriptMgr.RegisterLib(L, "LuaFramework.LuaHelper", methods);
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method when the
	/// build is compiled ahead of time; every callback here carries it and must keep the
	/// LuaCSFunction signature of one IntPtr in, int out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateLuaFramework_LuaHelper(System.IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message, so a script calling
		// LuaFramework.LuaHelper.New() fails instead of receiving an instance; the return after it
		// only satisfies C#.
		LuaInterface.LuaDLL.luaL_error(L, "LuaFramework.LuaHelper class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type; the returned 1 follows the Lua C function rule that the return
		// value is the count of results left on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetType(System.IntPtr L)
	{
		// Each callback checks the argument count before reading any stack slot, so slot numbers
		// used below line up with the arguments the script passed; here slot 1 must hold the type
		// name string.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		System.Type o = LuaFramework.LuaHelper.GetType(arg0);
		// The Type found for the name is pushed as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPanelManager(System.IntPtr L)
	{
		// This and the seven manager getters after it take no arguments and return one value: the
		// manager object LuaHelper hands back.
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.PanelManager o = LuaFramework.LuaHelper.GetPanelManager();
		// The cast sends the manager through the UnityEngine.Object overload of Push, the same
		// path used for every other Unity component returned in this class.
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetResManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.ResourcesManager o = LuaFramework.LuaHelper.GetResManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNetManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.NetworkManager o = LuaFramework.LuaHelper.GetNetManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSceneManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.SceneManager o = LuaFramework.LuaHelper.GetSceneManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMusicManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.MusicManager o = LuaFramework.LuaHelper.GetMusicManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDBDataManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.DBDataManager o = LuaFramework.LuaHelper.GetDBDataManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGameDataManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.GameDataManager o = LuaFramework.LuaHelper.GetGameDataManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLanguageManager(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.Manager.LanguageManager o = LuaFramework.LuaHelper.GetLanguageManager();
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Action(System.IntPtr L)
	{
		// Slot 1 must be a Lua function; LuaHelper wraps it into a System.Action so the script
		// gets a C# delegate it can pass to C# APIs that expect one.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaInterface.LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		System.Action o = LuaFramework.LuaHelper.Action(arg0);
		// Pushed through the Delegate overload of Push so Lua receives the delegate as a value and
		// not as an invoked call.
		LuaScriptMgr.Push(L, (System.Delegate)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int VoidDelegate(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LuaInterface.LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
		// Same wrapping as Action, but the delegate type is UIEventListener.VoidDelegate, the
		// shape UIEventListener expects for its handlers.
		UIEventListener.VoidDelegate o = LuaFramework.LuaHelper.VoidDelegate(arg0);
		LuaScriptMgr.Push(L, (System.Delegate)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterLoading(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The string in slot 1 is the key; UnRegisterLoading takes a string in the same position,
		// so scripts pair the two calls with the same value.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFramework.LuaHelper.RegisterLoading(arg0);
		// Returning 0 means the Lua call yields no values.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnRegisterLoading(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFramework.LuaHelper.UnRegisterLoading(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBattleName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Zero arguments, one string result; GetCurScene below has the same shape.
		System.String o = LuaFramework.LuaHelper.GetBattleName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadScene(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and returns nothing to Lua; any effect happens entirely inside
		// LuaHelper.LoadScene.
		LuaFramework.LuaHelper.LoadScene();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurScene(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = LuaFramework.LuaHelper.GetCurScene();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPowerNextTime(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The Int32 result reaches Lua as a number; GetSpPowerNextTime has the same shape.
		System.Int32 o = LuaFramework.LuaHelper.GetPowerNextTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSpPowerNextTime(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.Int32 o = LuaFramework.LuaHelper.GetSpPowerNextTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CloneSoldierAnimation(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is read as a Unity object, asking for the SkeletonAnimation type, then cast so it
		// matches the LuaHelper parameter.
		SkeletonAnimation arg0 = (SkeletonAnimation)LuaScriptMgr.GetUnityObject(L, 1, typeof(SkeletonAnimation));
		LuaFramework.LuaHelper.CloneSoldierAnimation(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnCallLuaFunc(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike OnJsonCallFunc, the first argument is read as a LuaStringBuffer rather than a
		// System.String; the Lua function in slot 2 is handed to LuaHelper with it.
		LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaFramework.LuaHelper.OnCallLuaFunc(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnJsonCallFunc(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first argument is read as an ordinary string here, and slot 2 must hold the Lua
		// function passed along with it.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaFramework.LuaHelper.OnJsonCallFunc(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddLuaDragBehaviour(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		// Slot 1 is a GameObject; the LuaDragBehaviour LuaHelper returns for it is pushed back as
		// a Unity object, so one result.
		LuaDragBehaviour o = LuaFramework.LuaHelper.AddLuaDragBehaviour(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetCameraCullingMask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must be a Lua table of strings converted to a string array, e.g. {"a", "b"}
		// becomes a two-element string[]; SetCameraEventReceiverMask reads its argument the same
		// way.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 1);
		LuaFramework.LuaHelper.SetCameraCullingMask(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetCameraEventReceiverMask(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 1);
		LuaFramework.LuaHelper.SetCameraEventReceiverMask(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddCameraEventReceiver(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A single string in slot 1; DelCameraEventReceiver takes its string the same way.
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFramework.LuaHelper.AddCameraEventReceiver(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DelCameraEventReceiver(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		LuaFramework.LuaHelper.DelCameraEventReceiver(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFightPlayerSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is a Lua table of numbers converted to an Int32 array, e.g. {101, 102, 103}
		// becomes a three-element int[].
		System.Int32[] arg0 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 1);
		LuaFramework.LuaHelper.SetFightPlayerSoldier(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddFightSoldierToTeam(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast to Int32 truncates toward zero, so a Lua value of 3.9 arrives as 3 and -1.5 as
		// -1; every integer parameter in this class is read this way.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaHelper.AddFightSoldierToTeam(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FightSoldierChangeTeam(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaHelper.FightSoldierChangeTeam(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetTimeScale(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua number is narrowed to float, so a value like 0.1 arrives as the nearest float
		// rather than exactly.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaHelper.SetTimeScale(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTimeScale(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The float time scale is pushed back as a Lua number; a value set through SetTimeScale
		// may read back with float rounding.
		System.Single o = LuaFramework.LuaHelper.GetTimeScale();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ProduceSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// One integer argument, truncated by the cast; nothing is returned to Lua.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaHelper.ProduceSoldier(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBattleSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		Fight.BattleSoldier o = LuaFramework.LuaHelper.GetBattleSoldier(arg0);
		// BattleSoldier is pushed through PushObject, the path this class uses for plain .NET
		// objects, as opposed to Push with a UnityEngine.Object cast for components.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isNotError(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The Boolean result reaches Lua as a Lua boolean; all the is- and Is- callbacks and
		// CheckNew return this way.
		System.Boolean o = LuaFramework.LuaHelper.isNotError(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getStringLength(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A string in, an Int32 out; the count comes entirely from LuaHelper.getStringLength.
		System.Int32 o = LuaFramework.LuaHelper.getStringLength(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddButtonLisenter(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two arguments in order: the GameObject in slot 1 and the Lua function to attach in slot
		// 2.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
		LuaFramework.LuaHelper.AddButtonLisenter(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAwaitSoldierId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		// One integer in and one integer out, both through plain numeric conversion.
		System.Int32 o = LuaFramework.LuaHelper.GetAwaitSoldierId(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBattleSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold a PlayerSoldier that reached Lua as a plain .NET object, for example
		// one returned earlier by a C# call; CreateOtherBattleSoldier reads its argument the same
		// way.
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 1, typeof(PlayerSoldier));
		LuaFramework.LuaHelper.CreateBattleSoldier(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateOtherBattleSoldier(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 1, typeof(PlayerSoldier));
		LuaFramework.LuaHelper.CreateOtherBattleSoldier(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearBattleTowerCD(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// No arguments and no results; ReadyBattleFoodUpgrade below has the same shape.
		LuaFramework.LuaHelper.ClearBattleTowerCD();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadyBattleFoodUpgrade(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		LuaFramework.LuaHelper.ReadyBattleFoodUpgrade();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetPlayerFood(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The food value is narrowed to float before LuaHelper sees it.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		LuaFramework.LuaHelper.SetPlayerFood(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TimeToString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The value is cast to Int64, dropping any fraction, e.g. 1500.9 becomes 1500;
		// DateToString reads its argument the same way, while GetCountDown takes only an Int32.
		System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
		System.String o = LuaFramework.LuaHelper.TimeToString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DateToString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int64 arg0 = (System.Int64)LuaScriptMgr.GetNumber(L, 1);
		System.String o = LuaFramework.LuaHelper.DateToString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCountDown(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		// Same pattern as TimeToString but the argument is an Int32, so the truncation and range
		// are those of int.
		System.String o = LuaFramework.LuaHelper.GetCountDown(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShieldWords(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A string in, the string LuaHelper returns pushed back out.
		System.String o = LuaFramework.LuaHelper.ShieldWords(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddCommonItem(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must be a CommonItem held by Lua as a plain .NET object; CardShopCommonItem reads
		// the same type the same way.
		CommonItem arg0 = (CommonItem)LuaScriptMgr.GetNetObject(L, 1, typeof(CommonItem));
		LuaFramework.LuaHelper.AddCommonItem(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeSoldierAttribute(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two arguments in order: an integer in slot 1 and, in slot 2, a Lua table of numbers
		// converted to a float array.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Single[] arg1 = LuaScriptMgr.GetArrayNumber<System.Single>(L, 2);
		LuaFramework.LuaHelper.ChangeSoldierAttribute(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BattleSettleMent(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 is read as a Lua boolean; nothing is returned.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
		LuaFramework.LuaHelper.BattleSettleMent(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetParentLuaBehaviour(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		// The LuaBehaviour found for the GameObject in slot 1 is pushed back as a Unity object,
		// one result.
		LuaFramework.LuaBehaviour o = LuaFramework.LuaHelper.GetParentLuaBehaviour(arg0);
		LuaScriptMgr.Push(L, (UnityEngine.Object)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UISpriteAdapt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Three arguments in order: the UISprite, then two numbers each narrowed to float.
		UISprite arg0 = (UISprite)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISprite));
		System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
		LuaFramework.LuaHelper.UISpriteAdapt(arg0, arg1, arg2);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBossData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// BossShowData goes through PushObject as a plain .NET object; GetEndLessData,
		// GetNormalCopiesData and GetNoticeData push their results the same way.
		BossShowData o = LuaFramework.LuaHelper.GetBossData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEndLessData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		RankBase o = LuaFramework.LuaHelper.GetEndLessData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isNotCostEnough(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two integers read from slots 1 and 2 in that order, then one boolean result.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = LuaFramework.LuaHelper.isNotCostEnough(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsSystemOpenWithForlua(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// One integer in, one boolean out; IsSystemVisable has the same shape.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Boolean o = LuaFramework.LuaHelper.IsSystemOpenWithForlua(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsSystemVisable(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Boolean o = LuaFramework.LuaHelper.IsSystemVisable(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeShader(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two arguments: the Material in slot 1 and a string in slot 2, passed to LuaHelper in
		// that order.
		UnityEngine.Material arg0 = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Material));
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
		LuaFramework.LuaHelper.ChangeShader(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNormalCopiesData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		NormalCopiesData o = LuaFramework.LuaHelper.GetNormalCopiesData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNoticeData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		VeNoticeData o = LuaFramework.LuaHelper.GetNoticeData();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckNew(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// A string in, a boolean out.
		System.Boolean o = LuaFramework.LuaHelper.CheckNew(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCopiesItemData(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		// The whole list goes through PushObject as a single value, so the Lua call returns
		// exactly one result.
		System.Collections.Generic.List<CopiesItem> o = LuaFramework.LuaHelper.GetCopiesItemData(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FightDataManagerSetBattle(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// One string argument, no results.
		LuaFramework.LuaHelper.FightDataManagerSetBattle(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DealWithCardShop(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Two arguments: a NetCardBuy plain .NET object in slot 1 and an integer in slot 2.
		NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 1, typeof(NetCardBuy));
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		LuaFramework.LuaHelper.DealWithCardShop(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CardShopCommonItem(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CommonItem arg0 = (CommonItem)LuaScriptMgr.GetNetObject(L, 1, typeof(CommonItem));
		// One CommonItem argument and no results; this is the last callback listed in Register.
		LuaFramework.LuaHelper.CardShopCommonItem(arg0);
		return 0;
	}
}
