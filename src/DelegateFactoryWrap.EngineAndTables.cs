/*
 * Lets Lua scripts turn a script function into a .NET Delegate. Each static callback takes exactly
 * one Lua function from the script's call, passes it to the DelegateFactory method with the same
 * name, and pushes the resulting Delegate back as the call's only result. Every wrapper runs the
 * same fixed order: check the argument count, read stack slot 1 as a LuaFunction, build, push,
 * report one result. The wrappers keep no state of their own, so they can be called in any order
 * and any number of times. Three extra callbacks forward Clear to DelegateFactory, push the
 * DelegateFactory Type, and make construction attempts end in a Lua error.
 */
using System;
using LuaInterface;

public partial class DelegateFactoryWrap
{
    /// <summary>
    /// Converts the one Lua function argument into the delegate built by
    /// DelegateFactory.Action_GameObject and hands that delegate back to the calling script as its
    /// only return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_GameObject(IntPtr L)
    {
        // The expected count of 1 is checked before anything reads the stack, so a call with zero
        // or two arguments is handled here, before GetLuaFunction ever looks at slot 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua stack indexes start at 1 for the first argument. For a script call f(fn), the stack
        // holds only fn, at index 1.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory receives the LuaFunction wrapper rather than the raw stack slot, so what it
        // builds does not depend on this call's stack frame, which Lua discards once the callback
        // returns.
        Delegate obj = DelegateFactory.Action_GameObject(func);
        // After this push the stack reads [fn, delegate]: the original argument sits at index 1
        // and the new delegate on top at index 2.
        LuaScriptMgr.Push(L, obj);
        // Lua takes the returned number as a count of results taken from the top of the stack.
        // Returning 1 therefore yields only the delegate and never the function beneath it.
        return 1;
    }

    /// <summary>
    /// Runs the same check, read, build, push sequence, with
    /// DelegateFactory.UIWrapContent_OnInitializeItem doing the building, and reports one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWrapContent_OnInitializeItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIWrapContent_OnInitializeItem(func);
        LuaScriptMgr.Push(L, obj);
        // The count must match the single value pushed just above. Returning 0 would hand the
        // script nil even though the delegate was built.
        return 1;
    }

    /// <summary>
    /// The wrapper name has no type suffix, yet it still pairs with the factory method of exactly
    /// the same name, DelegateFactory.Action.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Each underscore in this name matches the factory method
    /// DelegateFactory.UnityEngine_Events_UnityAction one for one. Renaming one side without the
    /// other stops this call from compiling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UnityEngine_Events_UnityAction(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Script passes one function and gets back the delegate from
    /// DelegateFactory.System_Reflection_MemberFilter, with its own function still lying below the
    /// result on the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Reflection_MemberFilter(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.System_Reflection_MemberFilter(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Nothing is popped before the push. That costs nothing, because Lua keeps only the top value
    /// named by the return count and drops the rest of the frame.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Reflection_TypeFilter(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.System_Reflection_TypeFilter(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens a trio of wrappers for the suffix int: Predicate, Action and Comparison. They differ
    /// only in which DelegateFactory method receives the LuaFunction.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_int(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_int(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member of the int trio. Apart from the factory method it calls,
    /// DelegateFactory.Action_int, it is identical to its neighbours.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_int(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_int(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the int trio. The argument check still expects one value, the script function, not
    /// the two operands the name might suggest.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_int(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_int(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the string trio. Slot 1 must hold the function itself; the count check runs before
    /// GetLuaFunction reads that slot.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_string(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_string(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Feeds the LuaFunction to DelegateFactory.Action_string and pushes whatever that method
    /// returns as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_string(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_string(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Last of the string trio. Like every wrapper here it leaves exactly one value for the script:
    /// stack [fn, delegate], return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_string(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_string(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.SpringPanel_OnFinished. This is a lone wrapper with no
    /// Predicate or Comparison siblings, and the steps are unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SpringPanel_OnFinished(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.SpringPanel_OnFinished(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Begins the SoldierBase trio. From here to TowerBase the file repeats Predicate, Action,
    /// Comparison in fixed groups of three per suffix.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Uses DelegateFactory.Action_SoldierBase. A second call with the same function runs the
    /// factory again; this wrapper does no lookup of its own.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for SoldierBase. It reports one result by returning 1 after a single Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the SoldierModel trio. The one-argument check applies to the factory call, so extra
    /// script arguments are not forwarded anywhere.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierModel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierModel(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the function read from index 1 to DelegateFactory.Action_SoldierModel and pushes the
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierModel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierModel(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the SoldierModel trio and follows the same stack trace: [fn] becomes [fn, delegate],
    /// and the top value is returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierModel(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierModel(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the EquipmentDataDB trio. The wrapper owns no reference beyond the local func, which
    /// passes straight to the factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_EquipmentDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_EquipmentDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_EquipmentDataDB. The returned value is typed only as
    /// Delegate here, and Push receives it as such.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_EquipmentDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_EquipmentDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for EquipmentDataDB. Same order of calls, and the return count of 1
    /// matches the one push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_EquipmentDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_EquipmentDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the ErrorCodeDB trio. Reading slot 1 only after the count check means index 1 is
    /// known to hold the script's argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_ErrorCodeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_ErrorCodeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Routes the LuaFunction to DelegateFactory.Action_ErrorCodeDB, then pushes the built delegate
    /// on top of the original argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_ErrorCodeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_ErrorCodeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Last of the ErrorCodeDB trio. The script sees one return value even though two values sit on
    /// the stack when the callback ends.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_ErrorCodeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_ErrorCodeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the SoldierExpInfo trio. Like its neighbours it keeps no state, so calling it twice
    /// simply builds twice.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierExpInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierExpInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Calls DelegateFactory.Action_SoldierExpInfo with the function from the first argument slot.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierExpInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierExpInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for SoldierExpInfo. It ends with return 1, so the delegate is the call's
    /// value in script.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierExpInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierExpInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the SoldierEvolveDB trio. The count check comes first, for the same reason as in
    /// the wrappers above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierEvolveDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierEvolveDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_SoldierEvolveDB and leaves the result on top of the stack
    /// for Lua to collect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierEvolveDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierEvolveDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the SoldierEvolveDB trio. Worked case: stack [fn] becomes [fn, delegate] after Push,
    /// and Lua returns index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierEvolveDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierEvolveDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the LotteryBaseDB trio and hands the single LuaFunction to
    /// DelegateFactory.Predicate_LotteryBaseDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LotteryBaseDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LotteryBaseDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member for LotteryBaseDB. Apart from the factory name, this method is character for
    /// character the same as the Action wrappers above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LotteryBaseDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LotteryBaseDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for LotteryBaseDB. One push and return 1 keep the script's result count at
    /// exactly one.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LotteryBaseDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LotteryBaseDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the PVPRankInfoDB trio. The suffix is used as it stands in both this name and the
    /// factory method it calls.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_PVPRankInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_PVPRankInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_PVPRankInfoDB, then pushes the Delegate
    /// that comes back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_PVPRankInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_PVPRankInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the PVPRankInfoDB trio with the same check, read, build, push, return-one sequence.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_PVPRankInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_PVPRankInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the RouletteDataDB trio. The argument at index 1 is read through LuaScriptMgr, not
    /// through raw stack calls.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_RouletteDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_RouletteDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_RouletteDataDB. The script's function stays at index 1
    /// beneath the pushed result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_RouletteDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_RouletteDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for RouletteDataDB. It returns a single value, the delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_RouletteDataDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_RouletteDataDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the PropSkill trio. Each of the three needs its own wrapper because each calls a
    /// different factory method.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_PropSkill(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_PropSkill(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Hands the function to DelegateFactory.Action_PropSkill and pushes the outcome as the one
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_PropSkill(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_PropSkill(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the PropSkill trio and keeps the same rule: the return count equals the number of
    /// pushes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_PropSkill(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_PropSkill(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the SoldierPrice trio. Only slot 1 is read; after the count check, anything beyond it
    /// would already have been handled.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierPrice(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierPrice(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Uses DelegateFactory.Action_SoldierPrice for the build step, with no extra work before or
    /// after.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierPrice(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierPrice(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for SoldierPrice. Stack trace: [fn] becomes [fn, delegate], and returning
    /// 1 gives the script the delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierPrice(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierPrice(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the TreasureFragment trio. It forwards the LuaFunction unchanged to
    /// DelegateFactory.Predicate_TreasureFragment.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TreasureFragment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TreasureFragment(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_TreasureFragment and pushes the Delegate for the
    /// caller.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TreasureFragment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TreasureFragment(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the TreasureFragment trio. It reports one result, matching its single Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TreasureFragment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TreasureFragment(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the TreasureDB trio. The wrapper holds nothing between calls; each call builds a
    /// fresh result through the factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TreasureDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TreasureDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the function from index 1 to DelegateFactory.Action_TreasureDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TreasureDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TreasureDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for TreasureDB. Same fixed order, same single return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TreasureDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TreasureDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the SystemOpenDB trio. The count check runs before the read so slot 1 is the one and
    /// only argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SystemOpenDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SystemOpenDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_SystemOpenDB and puts the result above the original
    /// argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SystemOpenDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SystemOpenDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the SystemOpenDB trio. Returning 1 makes the pushed delegate the script's return
    /// value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SystemOpenDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SystemOpenDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the GuideDB trio and a plain instance of the pattern: one function in, one delegate
    /// out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_GuideDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_GuideDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Sends the LuaFunction to DelegateFactory.Action_GuideDB and pushes its Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_GuideDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_GuideDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for GuideDB, ending in the usual return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_GuideDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_GuideDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the GuideTempDB trio. Its steps are identical to the GuideDB wrappers above; only the
    /// factory method differs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_GuideTempDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_GuideTempDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_GuideTempDB, with the stack going from [fn] to [fn,
    /// delegate].
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_GuideTempDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_GuideTempDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the GuideTempDB trio and returns the delegate as the only result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_GuideTempDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_GuideTempDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the GuideChildData trio and passes the one function to
    /// DelegateFactory.Predicate_GuideChildData.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_GuideChildData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_GuideChildData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member for GuideChildData. It builds through DelegateFactory.Action_GuideChildData.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_GuideChildData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_GuideChildData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the GuideChildData trio with one push and a return count of 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_GuideChildData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_GuideChildData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the CardShopDB group, which holds only this Predicate wrapper and the Action wrapper
    /// below it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_CardShopDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_CardShopDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_CardShopDB, the last CardShopDB wrapper before the
    /// ReChargeRewardDB trio begins.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_CardShopDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_CardShopDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the ReChargeRewardDB trio. As elsewhere, the count check guards the read of slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_ReChargeRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_ReChargeRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_ReChargeRewardDB and pushes the built
    /// Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_ReChargeRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_ReChargeRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for ReChargeRewardDB. It returns 1 to hand back the top value only.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_ReChargeRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_ReChargeRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the DiamondShopDB trio. It forwards one function and returns one delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_DiamondShopDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_DiamondShopDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Uses DelegateFactory.Action_DiamondShopDB. The Delegate is pushed as is, with no cast in
    /// this wrapper.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_DiamondShopDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_DiamondShopDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the DiamondShopDB trio with the standard stack trace, [fn] to [fn, delegate], and
    /// return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_DiamondShopDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_DiamondShopDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the DiamondInfoDB trio. Each call does the full build again, since nothing is stored
    /// here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_DiamondInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_DiamondInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_DiamondInfoDB for the script's function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_DiamondInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_DiamondInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for DiamondInfoDB. A single result reaches the script.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_DiamondInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_DiamondInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the NotificationDB trio, reading the function from the first argument slot after the
    /// count check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_NotificationDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_NotificationDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Hands the LuaFunction to DelegateFactory.Action_NotificationDB and pushes the result on top.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_NotificationDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_NotificationDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the NotificationDB trio. The return count matches its one push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_NotificationDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_NotificationDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the LotteryItemDB trio. It follows the same four steps as the LotteryBaseDB
    /// wrappers.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LotteryItemDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LotteryItemDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_LotteryItemDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LotteryItemDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LotteryItemDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the LotteryItemDB trio and returns the delegate alone.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LotteryItemDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LotteryItemDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the LotteryEquipmentDB trio and passes the function to
    /// DelegateFactory.Predicate_LotteryEquipmentDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LotteryEquipmentDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LotteryEquipmentDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member for LotteryEquipmentDB, calling DelegateFactory.Action_LotteryEquipmentDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LotteryEquipmentDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LotteryEquipmentDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for LotteryEquipmentDB. The script receives one value: the top of [fn,
    /// delegate].
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LotteryEquipmentDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LotteryEquipmentDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the TribeBossCopies trio. The suffix is kept exactly as it appears in the factory
    /// method name.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TribeBossCopies(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TribeBossCopies(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_TribeBossCopies and pushes the Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TribeBossCopies(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TribeBossCopies(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the TribeBossCopies trio with a single return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TribeBossCopies(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TribeBossCopies(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the FightPacksDB trio. Count check, then read, then build, in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_FightPacksDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_FightPacksDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_FightPacksDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_FightPacksDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_FightPacksDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the FightPacksDB trio; return 1 matches its one Push call.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_FightPacksDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_FightPacksDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the ChargingDB trio, one function in and one delegate out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_ChargingDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_ChargingDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_ChargingDB and leaves the result on top of the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_ChargingDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_ChargingDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for ChargingDB, returning only the pushed delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_ChargingDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_ChargingDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the UpgradeBase trio. Like every wrapper here, it passes the native pointer L
    /// unchanged to each LuaScriptMgr call.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_UpgradeBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_UpgradeBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Hands the function to DelegateFactory.Action_UpgradeBase.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_UpgradeBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_UpgradeBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the UpgradeBase trio with the usual single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_UpgradeBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_UpgradeBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the LoadingSoldierInfo trio. It forwards slot 1 to
    /// DelegateFactory.Predicate_LoadingSoldierInfo.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LoadingSoldierInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LoadingSoldierInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_LoadingSoldierInfo and pushes what it returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LoadingSoldierInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LoadingSoldierInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the LoadingSoldierInfo trio: stack [fn] becomes [fn, delegate], and the top is
    /// returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LoadingSoldierInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LoadingSoldierInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the MonsterBase trio. Nothing is cached here; repeated calls each reach the factory.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_MonsterBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_MonsterBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_MonsterBase.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_MonsterBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_MonsterBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for MonsterBase, returning one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_MonsterBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_MonsterBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the SpecialGroupBase trio with the standard check on a single argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SpecialGroupBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SpecialGroupBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_SpecialGroupBase and pushes the result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SpecialGroupBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SpecialGroupBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the SpecialGroupBase trio. The pushed delegate is the call's only result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SpecialGroupBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SpecialGroupBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the SoldierCompoundCost trio, forwarding one function to
    /// DelegateFactory.Predicate_SoldierCompoundCost.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierCompoundCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierCompoundCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member for SoldierCompoundCost, calling DelegateFactory.Action_SoldierCompoundCost.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierCompoundCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierCompoundCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the SoldierCompoundCost trio with one push and return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierCompoundCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierCompoundCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the SoldierUpgrade trio. The read of index 1 comes only after the argument count is
    /// checked.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierUpgrade(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierUpgrade(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_SoldierUpgrade.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierUpgrade(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoldierUpgrade(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for SoldierUpgrade, handing the delegate back as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierUpgrade(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierUpgrade(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the PlayerUpgradeExp trio, one function in and one delegate out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_PlayerUpgradeExp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_PlayerUpgradeExp(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_PlayerUpgradeExp and pushes its Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_PlayerUpgradeExp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_PlayerUpgradeExp(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the PlayerUpgradeExp trio; the stack ends as [fn, delegate], and only the top is
    /// returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_PlayerUpgradeExp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_PlayerUpgradeExp(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the Artillery trio, using DelegateFactory.Predicate_Artillery for the build.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_Artillery(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_Artillery(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_Artillery.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_Artillery(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_Artillery(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the Artillery trio with the fixed return count of 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_Artillery(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_Artillery(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the FriendApplyRewardDB trio. Its steps are unchanged from the other table-suffix
    /// trios.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_FriendApplyRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_FriendApplyRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Hands the function to DelegateFactory.Action_FriendApplyRewardDB.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_FriendApplyRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_FriendApplyRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for FriendApplyRewardDB, returning one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_FriendApplyRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_FriendApplyRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the UpgradeCost trio, reading the one argument only after the count check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_UpgradeCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_UpgradeCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Action_UpgradeCost and pushes the result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_UpgradeCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_UpgradeCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the UpgradeCost trio with a single returned delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_UpgradeCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_UpgradeCost(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of the AttackEffect trio, forwarding slot 1 to DelegateFactory.Predicate_AttackEffect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_AttackEffect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_AttackEffect(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Middle member for AttackEffect, calling DelegateFactory.Action_AttackEffect.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_AttackEffect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_AttackEffect(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Closes the AttackEffect trio; return 1 matches its one push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_AttackEffect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_AttackEffect(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Starts the SoundBase trio, one function in and one delegate out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoundBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoundBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Action_SoundBase.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoundBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SoundBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison member for SoundBase, with the usual single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoundBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoundBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Opens the TowerBase trio, the last of the repeated Predicate, Action, Comparison groups.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TowerBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TowerBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Action_TowerBase and pushes its Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TowerBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TowerBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Ends the TowerBase trio. After it, the wrappers return to single, named delegate builders.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TowerBase(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TowerBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.UICamera_ObjectDelegate. The script still supplies exactly
    /// one function, whatever signature the resulting delegate has.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_ObjectDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UICamera_ObjectDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same steps for DelegateFactory.UICamera_KeyCodeDelegate: check one argument, read it, build,
    /// push, return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_KeyCodeDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UICamera_KeyCodeDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Forwards the function to DelegateFactory.UICamera_MoveDelegate and returns the built
    /// delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICamera_MoveDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UICamera_MoveDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.Localization_LoadFunction. Only the delegate is handed back,
    /// not any result of running the function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Localization_LoadFunction(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Localization_LoadFunction(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.UIWidget_OnDimensionsChanged and pushes the
    /// outcome.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnDimensionsChanged(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIWidget_OnDimensionsChanged(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.UIWidget_OnPostFillCallback; the stack goes from [fn] to [fn,
    /// delegate].
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_OnPostFillCallback(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIWidget_OnPostFillCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Forwards slot 1 to DelegateFactory.UIDrawCall_OnRenderCallback and returns one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIDrawCall_OnRenderCallback(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIDrawCall_OnRenderCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.UIWidget_HitCheck. Whatever it returns is pushed as the
    /// single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIWidget_HitCheck(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIWidget_HitCheck(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Hands the function to DelegateFactory.UIProgressBar_OnDragFinished after the usual count
    /// check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIProgressBar_OnDragFinished(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIProgressBar_OnDragFinished(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.UIGrid_OnReposition and returns the delegate alone.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIGrid_OnReposition(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIGrid_OnReposition(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// A lone Comparison wrapper with no Predicate or Action siblings. It passes the function to
    /// DelegateFactory.Comparison_Transform.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_Transform(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_Transform(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Forwards the LuaFunction to DelegateFactory.UIInput_OnValidate and pushes the built
    /// Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIInput_OnValidate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIInput_OnValidate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.UIScrollView_OnDragNotification; return 1 yields only that
    /// delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIScrollView_OnDragNotification(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIScrollView_OnDragNotification(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// First of six UIEventListener builders that differ only in the factory method called, here
    /// DelegateFactory.UIEventListener_VoidDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_VoidDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_VoidDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.UIEventListener_BoolDelegate, using the same single-argument
    /// check as its siblings.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_BoolDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_BoolDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Forwards the function to DelegateFactory.UIEventListener_FloatDelegate and pushes the
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_FloatDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_FloatDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.UIEventListener_VectorDelegate; the stack ends as [fn,
    /// delegate].
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_VectorDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_VectorDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.UIEventListener_ObjectDelegate and returns one
    /// value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_ObjectDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_ObjectDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Last of the UIEventListener builders. It calls
    /// DelegateFactory.UIEventListener_KeyCodeDelegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UIEventListener_KeyCodeDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UIEventListener_KeyCodeDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds through DelegateFactory.UICenterOnChild_OnCenterCallback with the unchanged check,
    /// read, build, push order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UICenterOnChild_OnCenterCallback(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.UICenterOnChild_OnCenterCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Forwards the function to DelegateFactory.SkeletonAnimation_UpdateBonesDelegate and returns
    /// the delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SkeletonAnimation_UpdateBonesDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.SkeletonAnimation_UpdateBonesDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Builds via DelegateFactory.Spine_AnimationState_EventDelegate; underscores stand where the
    /// factory name has them.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_EventDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Spine_AnimationState_EventDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Passes the LuaFunction to DelegateFactory.Spine_AnimationState_CompleteDelegate and pushes
    /// the Delegate.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_CompleteDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Spine_AnimationState_CompleteDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Last delegate builder in the file. It calls
    /// DelegateFactory.Spine_AnimationState_StartEndDelegate and returns one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Spine_AnimationState_StartEndDelegate(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Spine_AnimationState_StartEndDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Lets script call DelegateFactory.Clear directly. It is the only wrapper here that takes no
    /// argument and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        // Expects zero arguments, unlike the builders, which each expect exactly one function.
        LuaScriptMgr.CheckArgsCount(L, 0);
        DelegateFactory.Clear();
        // Returning 0 tells Lua the call has no results, so the script sees no return value from
        // it.
        return 0;
    }

    /// <summary>
    /// Stands where a constructor would be, so that trying to create a DelegateFactory from script
    /// ends in a Lua error rather than an instance.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateDelegateFactory(IntPtr L)
    {
        // In the Lua C API, luaL_error raises an error and does not return normally. The message
        // tells the script that the class has no constructor function.
        LuaInterface.LuaDLL.luaL_error(L, "DelegateFactory class does not have a constructor function");
        // Present so the method has a return value for the compiler; under normal luaL_error
        // behavior execution does not reach it.
        return 0;
    }

    /// <summary>
    /// Pushes the System.Type object for DelegateFactory, so script can get the class type without
    /// creating an instance.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // This reads no argument and does no count check, so any arguments the script passes are
        // ignored.
        LuaScriptMgr.Push(L, typeof(DelegateFactory));
        // One pushed value, the Type, so the return count is 1.
        return 1;
    }
}
