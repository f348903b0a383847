// Tests of the uLua runtime stand-in (LuaScriptMgr over KeraLua) through the game's own generated
// wrappers, LuaBinder and the Lua boot scripts shipped under src/StreamingAssets/lua.
using System;
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaTests : IDisposable
{
    readonly LuaScriptMgr mgr;
    readonly List<string> errors;

    public LuaTests()
    {
        TestWorld.Reset();
        errors = TestWorld.CaptureErrors();
        mgr = new LuaScriptMgr();
        mgr.Start();
    }

    public void Dispose()
    {
        mgr.Destroy();
    }

    object[] Run(string chunk)
    {
        object[] r = mgr.DoString(chunk);
        Assert.True(r != null, "chunk failed: " + string.Join("\n", errors));
        return r;
    }

    [Fact]
    public void RegisteredWrapperFieldsAndMethodsWorkFromLua()
    {
        ConfigManagerWrap.Register(mgr.lua.L);
        object[] r = Run(@"
            ConfigManager.serverId = 12
            ConfigManager.SetValue('dailyExpense', '33.5')
            ConfigManager.SetConfig('type=Vietnam;sdk=abc')
            return ConfigManager.serverId, ConfigManager.dailyExpense, ConfigManager.sdk, ConfigManager.type, ConfigManager.facebook");

        Assert.Equal(12, ConfigManager.serverId);
        Assert.Equal(33.5, ConfigManager.dailyExpense);
        Assert.Equal("abc", ConfigManager.sdk);
        Assert.Equal(ConfigManager.ClientType.Vietnam, ConfigManager.type);
        Assert.True(ConfigManager.facebook);
        Assert.Equal(new object[] { 12, 33.5, "abc", ConfigManager.ClientType.Vietnam, true }, r);
    }

    [Fact]
    public void UnknownGlobalIsBoundThroughLuaBinder()
    {
        // No Register call: naming the global makes the runtime ask LuaBinder for ConfigManagerWrap.
        object[] r = Run("return ConfigManager.defaultShowHP, type(ConfigManager.SetValue), SomethingNobodyDefined == nil");
        Assert.Equal(ConfigManager.defaultShowHP, r[0]);
        Assert.Equal("function", r[1]);
        Assert.Equal(true, r[2]);
    }

    [Fact]
    public void LuaFunctionBecomesACSharpDelegateThroughDelegateFactory()
    {
        // From Lua through DelegateFactoryWrap, and from C# where a delegate parameter is given a function.
        object[] r = Run("return DelegateFactory.Predicate_int(function(x) return x > 2 end), function(a, b) return b - a end");
        Predicate<int> p = (Predicate<int>)r[0];
        Assert.True(p(3));
        Assert.False(p(1));
        LuaScriptMgr.Push(mgr.lua.L, (LuaFunction)r[1]);
        Comparison<int> c = (Comparison<int>)LuaScriptMgr.GetNetObject(mgr.lua.L, -1, typeof(Comparison<int>));
        List<int> list = new List<int> { 1, 3, 2 };
        list.Sort(c);
        Assert.Equal(new List<int> { 3, 2, 1 }, list);
    }

    [Fact]
    public void DottedLibrariesAreNestedGlobalTables()
    {
        object[] r = Run("return LuaFramework.LuaHelper.getStringLength('ab\u4e2d'), type(NetManager.TeamDataReq), type(NetManager.TeamDataReq.New)");
        Assert.Equal(4, r[0]);
        Assert.Equal("table", r[1]);
        Assert.Equal("function", r[2]);
    }

    [Fact]
    public void ReadOnlyFieldAssignmentIsALuaError()
    {
        object[] r = Run(@"
            local list = List_VipDB.New()
            local ok, err = pcall(function() list.Count = 3 end)
            return list.Count, ok, err");
        Assert.Equal(0, r[0]);
        Assert.Equal(false, r[1]);
        Assert.Contains("Count is read-only", (string)r[2]);
    }

    [Fact]
    public void ObjectsRoundTripAsTheSameReference()
    {
        VipDB first = new VipDB { VIP = 1 };
        VipDB second = new VipDB { VIP = 2 };
        List<VipDB> list = new List<VipDB> { first, second };
        Run(@"function PickSecond(list, wanted)
                  local found = list:Find(function(v) return v == wanted end)
                  return list, found, list.Count, rawequal(found, wanted)
              end");

        object[] r = mgr.CallLuaFunction("PickSecond", list, second);

        Assert.Same(list, r[0]);
        Assert.Same(second, r[1]);
        Assert.Equal(2, r[2]);
        Assert.Equal(true, r[3]);
    }

    [Fact]
    public void WrongArgumentCountIsALuaErrorThatPCallSees()
    {
        object[] r = Run(@"
            local list = List_VipDB.New()
            local ok, err = pcall(list.Clear, list, 1, 2)
            return ok, err");
        Assert.Equal(false, r[0]);
        Assert.Contains("takes '3' arguments", (string)r[1]);

        // The same error in a function C# calls: logged, PCall false, Call null, and the state still works.
        Run("function ClearWrong() local list = List_VipDB.New() list:Clear(1) end");
        LuaFunction func = mgr.GetLuaFunction("ClearWrong");
        int top = func.BeginPCall();
        Assert.False(func.PCall(top, 0));
        Assert.Null(func.Call());
        func.Dispose();
        Assert.Equal(2, errors.FindAll(e => e.Contains("takes '2' arguments") && e.Contains("stack traceback")).Count);
        Assert.Equal(new object[] { 3 }, Run("return 1 + 2"));
    }

    [Fact]
    public void ErrorInALuaCallbackOfACSharpMethodBecomesALuaError()
    {
        // List.Find calls the Lua predicate through LuaFunction.PCall; the predicate fails, so the
        // wrapper reads no result and the C# exception comes back to Lua as an error.
        List<VipDB> list = new List<VipDB> { new VipDB() };
        Run("function FindFailing(list) return pcall(list.Find, list, function(v) error('no luck') end) end");
        object[] r = mgr.CallLuaFunction("FindFailing", list);
        Assert.Equal(false, r[0]);
        Assert.Contains(errors, e => e.Contains("no luck"));
    }

    [Fact]
    public void LuaFunctionCalledFromCSharpReturnsItsValues()
    {
        Run("Calc = {} function Calc.Sum(a, b) return a + b, 'sum', nil, a < b end");

        Assert.Equal(new object[] { 5, "sum", null, true }, mgr.CallLuaFunction("Calc.Sum", 2, 3));

        LuaFunction func = mgr.GetLuaFunction("Calc.Sum");
        int top = func.BeginPCall();
        LuaScriptMgr.Push(func.GetLuaState(), 7);
        LuaScriptMgr.Push(func.GetLuaState(), 1.5);
        Assert.True(func.PCall(top, 2));
        object[] values = func.PopValues(top);
        func.EndPCall(top);
        func.Dispose();
        Assert.Equal(new object[] { 8.5, "sum", null, false }, values);
        Assert.Null(mgr.CallLuaFunction("Calc.Missing"));
    }

    [Fact]
    public void CollectedUserdataReleasesTheObject()
    {
        WeakReference weak = PushAndForget();
        Run("collectgarbage('collect') collectgarbage('collect')");
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        Assert.False(weak.IsAlive);
    }

    WeakReference PushAndForget()
    {
        VipDB row = new VipDB();
        Run("function Keep(x) return x end");
        mgr.CallLuaFunction("Keep", row);
        return new WeakReference(row);
    }

    [Fact]
    public void BootScriptsAnswerTheCallsTheGameMakes()
    {
        AppFacade.Instance.AddManager(ManagerName.Lua, mgr);
        Assert.NotNull(mgr.DoFile("Logic/Network"));
        Assert.NotNull(mgr.DoFile("Logic/GameManager"));

        // GameManager.OnResourceInited runs DoFile("View/Shared/<x>Panel") for each name returned.
        Assert.Empty(Util.CallMethod("GameManager", "LuaScriptPanel"));
        Assert.NotNull(Util.CallMethod("GameManager", "OnInitOK"));

        EventDelegate onClose = new EventDelegate(() => { });
        Util.CallMethod("CtrlManager", "CreateCtrl", "Shared", "MessageBox", "text", onClose);
        object[] ctrl = Run("local c = CtrlManager.GetCtrl('MessageBox') return c.module, c.args.n, c.args[1], c.args[2]");
        Assert.Equal("Shared", ctrl[0]);
        Assert.Equal(2, ctrl[1]);
        Assert.Equal("text", ctrl[2]);
        Assert.Same(onClose, ctrl[3]);

        List<CommonItem> items = new List<CommonItem>();
        Util.CallMethod("UIHelper", "ShowBattleRewardBox", items, onClose);
        object[] box = Run("local c = CtrlManager.GetCtrl('BattleRewardBox') return c.args[1], c.args[2]");
        Assert.Same(items, box[0]);
        Assert.Same(onClose, box[1]);

        Util.CallMethod("StoryAnimationCtrl", "End");
        Assert.Equal(new object[] { true }, Run("return StoryAnimationCtrl.ended"));

        Assert.Equal(new object[] { 9 }, Run("local got Network.AddListener('r', function(d) got = d end) Network.OnSocket('r', 9) return got"));
        Assert.Empty(errors);
    }
}
