/*
 * Turns a Lua function into a typed .NET delegate for one of the record types. There is one
 * constructor per type in each of the Predicate_, Action_ and Comparison_ forms. Every method
 * takes the same path: it gets the raw Lua state pointer, checks the call against an argument
 * count of one, and reads that argument from stack slot 1 as a LuaFunction. It then hands it to
 * the DelegateFactory method of the same name, pushes the returned Delegate onto the stack and
 * reports one result. The methods share no fields; all state lives on the Lua stack passed in as
 * L, so calls are independent and can come in any order.
 */
using System;
using LuaInterface;
using LuaDLL = LuaInterface.LuaDLL;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class DelegateFactoryWrap
{
    /// <summary>
    /// MonoPInvokeCallback tells ahead-of-time compiled runtimes that native Lua code will call
    /// this static method through a LuaCSFunction pointer. Without it, such callbacks can fail on
    /// AOT platforms even though they work in the editor.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_CardShopDB(IntPtr L)
    {
        // The expected count is 1, matching the single Lua function this constructor accepts. A
        // Lua call like ctor(f, extra) is checked against that count before anything is read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua stack indices start at 1, so slot 1 is the first and only argument. It is read as
        // the LuaFunction that the new delegate will wrap.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory method chosen by name decides the delegate's shape. The result is held as
        // the base Delegate type because Push is its only consumer.
        Delegate obj = DelegateFactory.Comparison_CardShopDB(func);
        // Pushing places the delegate on top of the stack, above the argument still in slot 1.
        LuaScriptMgr.Push(L, obj);
        // The returned number tells Lua how many values on the stack top are results. With 1 the
        // caller receives only the delegate; 0 would return nothing, and 2 would return the
        // original function as well as the delegate.
        return 1;
    }

    /// <summary>
    /// Same bridge for Predicate_NoticeData. Only the factory name differs from the method above;
    /// the check, read, push and single return are unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_NoticeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The Lua function is passed as a LuaFunction object rather than a stack slot. The slot
        // itself disappears when this call returns and Lua drops its frame.
        Delegate obj = DelegateFactory.Predicate_NoticeData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_NoticeData bridge. It is static because a native callback pointer carries no instance
    /// to call through.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_NoticeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_NoticeData(func);
        LuaScriptMgr.Push(L, obj);
        // One result: the delegate, not the Lua function that still sits in slot 1.
        return 1;
    }

    /// <summary>
    /// Comparison_NoticeData bridge, with the same one-argument contract.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_NoticeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Nothing has been pushed yet, so index 1 still holds the caller's argument.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_NoticeData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_PVPRankRewardDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_PVPRankRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_PVPRankRewardDB(func);
        // After this push the stack holds two values, the argument and then the delegate. The
        // return below hands back only the top one.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_PVPRankRewardDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_PVPRankRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_PVPRankRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        // A single returned value means a Lua assignment like local d = ctor(f) gets the delegate.
        return 1;
    }

    /// <summary>
    /// Comparison_PVPRankRewardDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_PVPRankRewardDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The argument must be read before the push. Reading after it would still find slot 1, but
        // the order keeps the stack at one value while the factory runs.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_PVPRankRewardDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_YingCaiShenData bridge, following the same check, read, wrap, push and return
    /// path.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_YingCaiShenData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_YingCaiShenData(func);
        LuaScriptMgr.Push(L, obj);
        // The count of 1 matches the single Push just above; adding a second push would need this
        // number to become 2.
        return 1;
    }

    /// <summary>
    /// Action_YingCaiShenData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_YingCaiShenData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory receives only the LuaFunction and nothing else from the stack.
        Delegate obj = DelegateFactory.Action_YingCaiShenData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_YingCaiShenData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_YingCaiShenData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_YingCaiShenData(func);
        // The delegate is handed back to Lua through the script manager's Push, which puts it on
        // the same stack L.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_LanguageData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LanguageData(IntPtr L)
    {
        // The count passed here and the index read below must agree. A constructor taking two
        // functions would need a count of 2 and a second read at slot 2.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LanguageData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_LanguageData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LanguageData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LanguageData(func);
        LuaScriptMgr.Push(L, obj);
        // One value is returned to the Lua caller.
        return 1;
    }

    /// <summary>
    /// Comparison_LanguageData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LanguageData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 is the only slot this method reads.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LanguageData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_LanguageTypeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LanguageTypeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LanguageTypeDB(func);
        LuaScriptMgr.Push(L, obj);
        // Trace for one function argument: the stack starts at 1 value and grows to 2 after the
        // push, and returning 1 exposes the top value.
        return 1;
    }

    /// <summary>
    /// Action_LanguageTypeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LanguageTypeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Each form has its own factory method, so calling the wrong one gives a delegate of a
        // different shape for the same Lua function.
        Delegate obj = DelegateFactory.Action_LanguageTypeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_LanguageTypeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LanguageTypeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LanguageTypeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_SkillDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SkillDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The LuaFunction read here is the object the factory wraps.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SkillDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_SkillDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SkillDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SkillDB(func);
        LuaScriptMgr.Push(L, obj);
        // The returned count covers only the pushed delegate.
        return 1;
    }

    /// <summary>
    /// Comparison_SkillDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SkillDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The Comparison_ factory for this type receives the same LuaFunction reference that the
        // Predicate_ and Action_ forms would.
        Delegate obj = DelegateFactory.Comparison_SkillDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_LangageStructDB bridge. The type name is used exactly as the factory spells it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_LangageStructDB(IntPtr L)
    {
        // The argument count is checked before the stack is read.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_LangageStructDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_LangageStructDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_LangageStructDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_LangageStructDB(func);
        // Push leaves the delegate on top for the return below.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_LangageStructDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_LangageStructDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_LangageStructDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_SkillUpgradeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SkillUpgradeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory result is typed only as Delegate here; its concrete shape comes from the
        // method name.
        Delegate obj = DelegateFactory.Predicate_SkillUpgradeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_SkillUpgradeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SkillUpgradeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_SkillUpgradeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_SkillUpgradeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SkillUpgradeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SkillUpgradeDB(func);
        LuaScriptMgr.Push(L, obj);
        // One result, the delegate.
        return 1;
    }

    /// <summary>
    /// Predicate_TribeContributeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TribeContributeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 holds the caller's only argument.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TribeContributeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_TribeContributeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TribeContributeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TribeContributeDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_TribeContributeDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TribeContributeDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TribeContributeDB(func);
        // Order matters: the push comes after the factory call so there is a delegate to push.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_TribeLogDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TribeLogDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TribeLogDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_TribeLogDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TribeLogDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TribeLogDB(func);
        LuaScriptMgr.Push(L, obj);
        // Returning 1 exposes the pushed delegate only.
        return 1;
    }

    /// <summary>
    /// Comparison_TribeLogDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TribeLogDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TribeLogDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_TribeInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TribeInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory wraps the LuaFunction read just above.
        Delegate obj = DelegateFactory.Predicate_TribeInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_TribeInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TribeInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TribeInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_TribeInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TribeInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TribeInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_CountryInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_CountryInfoDB(IntPtr L)
    {
        // The count is checked against 1, the single function argument.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_CountryInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_CountryInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_CountryInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_CountryInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_CountryInfoDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_CountryInfoDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_CountryInfoDB(func);
        LuaScriptMgr.Push(L, obj);
        // One value goes back to Lua.
        return 1;
    }

    /// <summary>
    /// Predicate_Miscellaneous bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_Miscellaneous(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_Miscellaneous(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_Miscellaneous bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_Miscellaneous(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_Miscellaneous(func);
        // The delegate lands above the argument in slot 1.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_Miscellaneous bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_Miscellaneous(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_Miscellaneous(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_TribePostDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_TribePostDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Index 1 is the first argument in Lua's 1-based stack numbering.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_TribePostDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_TribePostDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_TribePostDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_TribePostDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_TribePostDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_TribePostDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_TribePostDB(func);
        LuaScriptMgr.Push(L, obj);
        // The count returned matches the one value pushed.
        return 1;
    }

    /// <summary>
    /// Predicate_SoldierLimit bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_SoldierLimit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_SoldierLimit(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_SoldierLimit bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_SoldierLimit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Only the factory name differs from the neighbouring methods.
        Delegate obj = DelegateFactory.Action_SoldierLimit(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_SoldierLimit bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_SoldierLimit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_SoldierLimit(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_VipDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_VipDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_VipDB(func);
        // After this push the argument and the delegate share the stack, and only the delegate is
        // returned.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_VipDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_VipDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_VipDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_VipDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_VipDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_VipDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_VipPriceDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_VipPriceDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The function argument is read from slot 1.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_VipPriceDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_VipPriceDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_VipPriceDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_VipPriceDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_VipPriceDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_VipPriceDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_VipPriceDB(func);
        LuaScriptMgr.Push(L, obj);
        // One value, the delegate, is handed back.
        return 1;
    }

    /// <summary>
    /// Predicate_VipDescDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_VipDescDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_VipDescDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_VipDescDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_VipDescDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory turns the LuaFunction into this type's Action_ delegate.
        Delegate obj = DelegateFactory.Action_VipDescDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_VipDescDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_VipDescDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_VipDescDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_ItemInfoData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_ItemInfoData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_ItemInfoData(func);
        LuaScriptMgr.Push(L, obj);
        // The return value counts results on the stack top, so 1 picks the delegate.
        return 1;
    }

    /// <summary>
    /// Action_ItemInfoData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_ItemInfoData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_ItemInfoData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_ItemInfoData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_ItemInfoData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_ItemInfoData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_CopiesItem bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_CopiesItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Slot 1 is read after the count check has run.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_CopiesItem(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_CopiesItem bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_CopiesItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_CopiesItem(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_CopiesItem bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_CopiesItem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_CopiesItem(func);
        // The delegate goes onto the top of the stack.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_CopiesDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_CopiesDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Predicate_CopiesDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_CopiesDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_CopiesDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_CopiesDB(func);
        LuaScriptMgr.Push(L, obj);
        // One result returned.
        return 1;
    }

    /// <summary>
    /// Comparison_CopiesDB bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_CopiesDB(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_CopiesDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Predicate_CompositeData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Predicate_CompositeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The Predicate_ factory for this type wraps the Lua function.
        Delegate obj = DelegateFactory.Predicate_CompositeData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Action_CompositeData bridge.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Action_CompositeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Action_CompositeData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Comparison_CompositeData bridge, with the same one-argument, one-result contract as every
    /// method here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Comparison_CompositeData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        Delegate obj = DelegateFactory.Comparison_CompositeData(func);
        LuaScriptMgr.Push(L, obj);
        // Returning 1 hands the Lua caller the delegate pushed on the line above.
        return 1;
    }
}
