// The game's Lua bridge (LuaBinder, DelegateFactory, its generated
// wrappers) and the Lua boot scripts shipped under src/StreamingAssets/lua, on the uLua stand-in.
using System;
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit builds a new instance for every test, so the constructor and Dispose bracket each test
/// with its own world reset, error capture and Lua manager.
/// </summary>
public class LuaTests : IDisposable
{
    /// <summary>
    /// Started in the constructor and destroyed in Dispose, so no Lua state is carried from one
    /// test into the next.
    /// </summary>
    readonly LuaScriptMgr mgr;
    /// <summary>
    /// Filled through TestWorld.CaptureErrors. Run shows its lines when a chunk fails, and the
    /// boot-script test requires it to stay empty to the end.
    /// </summary>
    readonly List<string> errors;

    public LuaTests()
    {
        TestWorld.Reset();
        // Capturing starts before the manager is built and started, so errors raised during Start
        // are collected too.
        errors = TestWorld.CaptureErrors();
        mgr = new LuaScriptMgr();
        mgr.Start();
    }

    public void Dispose()
    {
        mgr.Destroy();
    }

    /// <summary>
    /// DoString gives null for a failed chunk. The assertion turns that into a failure that lists
    /// the captured errors, and otherwise the chunk's return values come back in order.
    /// </summary>
    object[] Run(string chunk)
    {
        object[] r = mgr.DoString(chunk);
        Assert.True(r != null, "chunk failed: " + string.Join("\n", errors));
        return r;
    }

    [Fact]
    public void RegisteredWrapperFieldsAndMethodsWorkFromLua()
    {
        // The wrapper is registered by hand on the raw Lua state here; the next test reaches the
        // same wrapper without this call.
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
        // The array is compared element by element with Equals, so the first value must come back
        // as the int 12, the second as the double 33.5 parsed from the string '33.5', then the
        // enum value and a bool.
        Assert.Equal(new object[] { 12, 33.5, "abc", ConfigManager.ClientType.Vietnam, true }, r);
    }

    [Fact]
    public void UnknownGlobalIsBoundThroughLuaBinder()
    {
        // No Register call: naming the global makes the runtime ask LuaBinder for ConfigManagerWrap.
        object[] r = Run("return ConfigManager.defaultShowHP, type(ConfigManager.SetValue), SomethingNobodyDefined == nil");
        // r[2] being true shows that a name with no wrapper stays nil instead of failing the
        // chunk.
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
        // The function pushed just above sits at the top of the stack (-1) and is read back as a
        // Comparison<int>.
        Comparison<int> c = (Comparison<int>)LuaScriptMgr.GetNetObject(mgr.lua.L, -1, typeof(Comparison<int>));
        List<int> list = new List<int> { 1, 3, 2 };
        // The Lua function returns b - a. For (1, 3) that is 2, which is positive, so 3 is ordered
        // before 1 and the list ends up descending.
        list.Sort(c);
        Assert.Equal(new List<int> { 3, 2, 1 }, list);
    }

    [Fact]
    public void BootScriptsAnswerTheCallsTheGameMakes()
    {
        // The manager is registered under ManagerName.Lua, so Util.CallMethod below reaches the
        // globals these two boot scripts define.
        AppFacade.Instance.AddManager(ManagerName.Lua, mgr);
        Assert.NotNull(mgr.DoFile("Logic/Network"));
        Assert.NotNull(mgr.DoFile("Logic/GameManager"));

        // GameManager.OnResourceInited runs DoFile("View/Shared/<x>Panel") for each name returned.
        Assert.Empty(Util.CallMethod("GameManager", "LuaScriptPanel"));
        Assert.NotNull(Util.CallMethod("GameManager", "OnInitOK"));

        EventDelegate onClose = new EventDelegate(() => { });
        Util.CallMethod("CtrlManager", "CreateCtrl", "Shared", "MessageBox", "text", onClose);
        // c.args.n counts the two arguments passed after the module and the name.
        object[] ctrl = Run("local c = CtrlManager.GetCtrl('MessageBox') return c.module, c.args.n, c.args[1], c.args[2]");
        Assert.Equal("Shared", ctrl[0]);
        Assert.Equal(2, ctrl[1]);
        Assert.Equal("text", ctrl[2]);
        // Assert.Same shows the delegate passes through Lua and back as the same object, not as a
        // copy.
        Assert.Same(onClose, ctrl[3]);

        List<CommonItem> items = new List<CommonItem>();
        Util.CallMethod("UIHelper", "ShowBattleRewardBox", items, onClose);
        object[] box = Run("local c = CtrlManager.GetCtrl('BattleRewardBox') return c.args[1], c.args[2]");
        Assert.Same(items, box[0]);
        Assert.Same(onClose, box[1]);

        Util.CallMethod("StoryAnimationCtrl", "End");
        Assert.Equal(new object[] { true }, Run("return StoryAnimationCtrl.ended"));

        // `local got` declares the variable, then the listener stores whatever OnSocket hands it
        // for route 'r'. The chunk returns the 9 delivered that way.
        Assert.Equal(new object[] { 9 }, Run("local got Network.AddListener('r', function(d) got = d end) Network.OnSocket('r', 9) return got"));
        Assert.Empty(errors);
    }
}
