/*
 * Turns Lua functions into typed .NET delegates, so scripts can act as engine and UI callbacks or
 * as the predicates, actions and comparisons that lists of table rows take. CreateDelegate looks
 * up the requested delegate type in dict and calls the builder stored there, and each builder
 * returns a new lambda that captures the LuaFunction. Every lambda runs the same steps: BeginPCall
 * records a stack top, the arguments are pushed in parameter order, and PCall runs with the number
 * pushed. When the delegate returns a value, PopValues then collects the results above that top,
 * and EndPCall is always handed the same top. dict is the only shared state, and Clear empties it.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public static partial class DelegateFactory
{
	/// <summary>
	/// Builds a delegate of one type around a script function; dict keys each delegate type to one of these.
	/// </summary>
	public delegate Delegate DelegateValue(LuaFunction func);

	/// <summary>
	/// Turns a script function into a delegate of type t through the entry Register added for t.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func)
	{
		// create stays null when the lookup fails, and the throw below keeps that null from ever
		// being invoked.
		DelegateValue create = null;
		// t is used as the key just as passed, so the builder found is the one stored for exactly
		// that delegate type.
		if (!dict.TryGetValue(t, out create))
		{
			// An unregistered type raises an exception rather than returning a null delegate. For
			// t = typeof(System.Action) with no entry, the message reads "Delegate System.Action
			// not register".
			throw new Exception("Delegate " + t.FullName + " not register");
		}
		// Each builder in this file returns a new lambda per call, so two requests for the same
		// LuaFunction yield two distinct delegates. Removing an event handler therefore needs the
		// very instance that was added.
		return create(func);
	}

	public static void Clear()
	{
		// After this, every CreateDelegate call throws, for every type, until entries are put back
		// into dict.
		dict.Clear();
	}

    /// <summary>
    /// Action&lt;GameObject&gt; builder: the GameObject goes through PushObject and the script is
    /// called with one argument. Whatever the script returns is never popped.
    /// </summary>
    public static Delegate Action_GameObject(LuaFunction func)
    {
        Action<UnityEngine.GameObject> d = (UnityEngine.GameObject param0) =>
        {
            // top is the stack height before the call. PCall, PopValues and EndPCall all take this
            // same value, so it has to pass unchanged through each step.
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            // Arguments are pushed in the delegate's parameter order, so param0 becomes the script
            // function's first parameter.
            LuaScriptMgr.PushObject(l, param0);
            // The count must equal the number of values pushed since BeginPCall: 1 here, 3 for a
            // three-argument callback, and 0 when nothing is pushed.
            func.PCall(top, 1);
            // EndPCall closes the bracket that BeginPCall opened, using the same top. Every
            // builder ends each invocation this way, whether or not results were read.
            func.EndPCall(top);
        };
        // The lambda captures func, so the LuaFunction stays referenced for as long as the
        // returned delegate is.
        return d;
    }

    /// <summary>
    /// UIWrapContent item callback: go, wrapIndex and realIndex are pushed in that order. A script
    /// declared as function(go, wrapIndex, realIndex) therefore receives them by position, and
    /// PCall gets 3.
    /// </summary>
    public static Delegate UIWrapContent_OnInitializeItem(LuaFunction func)
    {
        UIWrapContent.OnInitializeItem d = (GameObject go, int wrapIndex, int realIndex) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, wrapIndex);
            LuaScriptMgr.Push(l, realIndex);
            func.PCall(top, 3);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// System.Action builder: nothing is pushed, PCall runs with 0 arguments, and any value the
    /// script returns is left unread.
    /// </summary>
    public static Delegate Action(LuaFunction func)
    {
        System.Action d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UnityAction has the same no-argument shape as System.Action but is a distinct delegate type,
    /// so it needs its own builder. A System.Action instance cannot be assigned where a UnityAction
    /// is expected.
    /// </summary>
    public static Delegate UnityEngine_Events_UnityAction(LuaFunction func)
    {
        UnityEngine.Events.UnityAction d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// MemberFilter builder: the MemberInfo and the criteria object both go through PushObject. The
    /// script's first result decides whether the member passes the filter.
    /// </summary>
    public static Delegate System_Reflection_MemberFilter(LuaFunction func)
    {
        System.Reflection.MemberFilter d = (System.Reflection.MemberInfo m, object filterCriteria) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, m);
            LuaScriptMgr.PushObject(l, filterCriteria);
            func.PCall(top, 2);
            // PopValues collects the script's results above top, and is called before EndPCall
            // with that same top.
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // objs[0] is unboxed as bool, so the script's first result must arrive as a boxed
            // bool. A boxed number throws InvalidCastException, and a null element throws
            // NullReferenceException rather than counting as false.
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// TypeFilter builder: the Type uses the Push overload while the criteria object uses
    /// PushObject. The first result is unboxed as bool, as in the MemberFilter builder.
    /// </summary>
    public static Delegate System_Reflection_TypeFilter(LuaFunction func)
    {
        System.Reflection.TypeFilter d = (Type m, object filterCriteria) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, m);
            LuaScriptMgr.PushObject(l, filterCriteria);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;int&gt; builder: the int goes through Push, and the result follows the same
    /// bool-unboxing rule. A result that arrives as a number rather than a bool makes the predicate
    /// throw.
    /// </summary>
    public static Delegate Predicate_int(LuaFunction func)
    {
        Predicate<int> d = (int param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;int&gt; builder: one int argument through Push, and no result is read.
    /// </summary>
    public static Delegate Action_int(LuaFunction func)
    {
        Action<int> d = (int param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;int&gt; builder: the two ints are pushed in order, and the script's answer is
    /// taken as a signed comparison result.
    /// </summary>
    public static Delegate Comparison_int(LuaFunction func)
    {
        Comparison<int> d = (int param0, int param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            LuaScriptMgr.Push(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Convert.ToInt32 accepts a double and rounds to nearest, with ties going to even:
            // -1.0 gives -1, 0.5 gives 0 and 1.5 gives 2. A boolean answer gives 1 or 0, never a
            // negative value, and a value beyond the int range throws OverflowException.
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;string&gt; builder: the string goes through Push, and objs[0] must be a boxed
    /// bool.
    /// </summary>
    public static Delegate Predicate_string(LuaFunction func)
    {
        Predicate<string> d = (string param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;string&gt; builder: one string argument, and no result is read.
    /// </summary>
    public static Delegate Action_string(LuaFunction func)
    {
        Action<string> d = (string param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;string&gt; builder, for example for List&lt;string&gt;.Sort: a negative result
    /// keeps param0 first, 0 is a tie, and a positive result puts param1 first. A script result of
    /// 2.5 rounds to 2 and still counts as positive.
    /// </summary>
    public static Delegate Comparison_string(LuaFunction func)
    {
        Comparison<string> d = (string param0, string param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            LuaScriptMgr.Push(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// SpringPanel.OnFinished builder: no arguments and no result. It has the same shape as the
    /// Action builder but is a distinct delegate type.
    /// </summary>
    public static Delegate SpringPanel_OnFinished(LuaFunction func)
    {
        SpringPanel.OnFinished d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Each table and game-data type from here on gets builders of one shape. The object goes
    /// through PushObject, predicates unbox objs[0] as bool, actions read nothing back, and
    /// comparisons pass objs[0] through Convert.ToInt32.
    /// </summary>
    public static Delegate Predicate_SoldierBase(LuaFunction func)
    {
        Predicate<SoldierBase> d = (SoldierBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierBase&gt; builder, suited to List&lt;SoldierBase&gt;.ForEach-style calls:
    /// one object argument, and no result is read.
    /// </summary>
    public static Delegate Action_SoldierBase(LuaFunction func)
    {
        Action<SoldierBase> d = (SoldierBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierBase&gt; builder: both objects go through PushObject in argument order,
    /// so the script's first parameter is param0. A result of -2.6 rounds to -3.
    /// </summary>
    public static Delegate Comparison_SoldierBase(LuaFunction func)
    {
        Comparison<SoldierBase> d = (SoldierBase param0, SoldierBase param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SoldierModel&gt; builder: one object is pushed with PushObject. A first result
    /// that is not a boxed bool makes the delegate throw.
    /// </summary>
    public static Delegate Predicate_SoldierModel(LuaFunction func)
    {
        Predicate<SoldierModel> d = (SoldierModel param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierModel&gt; builder: one object is pushed and PCall gets 1, with no
    /// PopValues.
    /// </summary>
    public static Delegate Action_SoldierModel(LuaFunction func)
    {
        Action<SoldierModel> d = (SoldierModel param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierModel&gt; builder: if objs[0] is null, Convert.ToInt32 returns 0 and
    /// the pair is treated as equal rather than throwing.
    /// </summary>
    public static Delegate Comparison_SoldierModel(LuaFunction func)
    {
        Comparison<SoldierModel> d = (SoldierModel param0, SoldierModel param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;EquipmentDataDB&gt; builder, suited to List&lt;EquipmentDataDB&gt;.FindAll or
    /// Exists: true from the script means the row matches.
    /// </summary>
    public static Delegate Predicate_EquipmentDataDB(LuaFunction func)
    {
        Predicate<EquipmentDataDB> d = (EquipmentDataDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;EquipmentDataDB&gt; builder: one row is pushed and nothing is read back.
    /// </summary>
    public static Delegate Action_EquipmentDataDB(LuaFunction func)
    {
        Action<EquipmentDataDB> d = (EquipmentDataDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;EquipmentDataDB&gt; builder: a result of 3.5 rounds to 4 and -0.5 rounds to 0.
    /// Whole-number results keep their sign exactly.
    /// </summary>
    public static Delegate Comparison_EquipmentDataDB(LuaFunction func)
    {
        Comparison<EquipmentDataDB> d = (EquipmentDataDB param0, EquipmentDataDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;ErrorCodeDB&gt; builder: one row is pushed and the first result is unboxed as
    /// bool.
    /// </summary>
    public static Delegate Predicate_ErrorCodeDB(LuaFunction func)
    {
        Predicate<ErrorCodeDB> d = (ErrorCodeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;ErrorCodeDB&gt; builder: one row is pushed and the result is ignored.
    /// </summary>
    public static Delegate Action_ErrorCodeDB(LuaFunction func)
    {
        Action<ErrorCodeDB> d = (ErrorCodeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;ErrorCodeDB&gt; builder: Convert.ToInt32 parses a numeric string result such
    /// as "1" to 1. A non-numeric string throws FormatException.
    /// </summary>
    public static Delegate Comparison_ErrorCodeDB(LuaFunction func)
    {
        Comparison<ErrorCodeDB> d = (ErrorCodeDB param0, ErrorCodeDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SoldierExpInfo&gt; builder: PCall gets 1 because only the row was pushed, and
    /// objs holds the script's results.
    /// </summary>
    public static Delegate Predicate_SoldierExpInfo(LuaFunction func)
    {
        Predicate<SoldierExpInfo> d = (SoldierExpInfo param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierExpInfo&gt; builder: the same one-argument, no-result shape as the other
    /// Action builders.
    /// </summary>
    public static Delegate Action_SoldierExpInfo(LuaFunction func)
    {
        Action<SoldierExpInfo> d = (SoldierExpInfo param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierExpInfo&gt; builder: a script that returns a &lt; b as a boolean yields
    /// only 1 or 0, so no pair ever reports param0 as smaller.
    /// </summary>
    public static Delegate Comparison_SoldierExpInfo(LuaFunction func)
    {
        Comparison<SoldierExpInfo> d = (SoldierExpInfo param0, SoldierExpInfo param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SoldierEvolveDB&gt; builder: one row goes in, and the bool comes out by
    /// unboxing objs[0].
    /// </summary>
    public static Delegate Predicate_SoldierEvolveDB(LuaFunction func)
    {
        Predicate<SoldierEvolveDB> d = (SoldierEvolveDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierEvolveDB&gt; builder: one row goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_SoldierEvolveDB(LuaFunction func)
    {
        Action<SoldierEvolveDB> d = (SoldierEvolveDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierEvolveDB&gt; builder: param0 and param1 are pushed in that order, so
    /// swapping them in the script reverses the resulting sort order.
    /// </summary>
    public static Delegate Comparison_SoldierEvolveDB(LuaFunction func)
    {
        Comparison<SoldierEvolveDB> d = (SoldierEvolveDB param0, SoldierEvolveDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;LotteryBaseDB&gt; builder: the first result decides. If objs holds no element,
    /// indexing [0] throws IndexOutOfRangeException.
    /// </summary>
    public static Delegate Predicate_LotteryBaseDB(LuaFunction func)
    {
        Predicate<LotteryBaseDB> d = (LotteryBaseDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;LotteryBaseDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_LotteryBaseDB(LuaFunction func)
    {
        Action<LotteryBaseDB> d = (LotteryBaseDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;LotteryBaseDB&gt; builder: -1.0 converts to -1, which places param0 before
    /// param1.
    /// </summary>
    public static Delegate Comparison_LotteryBaseDB(LuaFunction func)
    {
        Comparison<LotteryBaseDB> d = (LotteryBaseDB param0, LotteryBaseDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;PVPRankInfoDB&gt; builder: one row is pushed with PushObject, and the first
    /// result is unboxed as bool.
    /// </summary>
    public static Delegate Predicate_PVPRankInfoDB(LuaFunction func)
    {
        Predicate<PVPRankInfoDB> d = (PVPRankInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;PVPRankInfoDB&gt; builder: one row is pushed and the results are ignored.
    /// </summary>
    public static Delegate Action_PVPRankInfoDB(LuaFunction func)
    {
        Action<PVPRankInfoDB> d = (PVPRankInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;PVPRankInfoDB&gt; builder: a result of 0.4 rounds to 0, so small fractional
    /// differences read as ties.
    /// </summary>
    public static Delegate Comparison_PVPRankInfoDB(LuaFunction func)
    {
        Comparison<PVPRankInfoDB> d = (PVPRankInfoDB param0, PVPRankInfoDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;RouletteDataDB&gt; builder: the usual shape of one row in and a bool result
    /// out.
    /// </summary>
    public static Delegate Predicate_RouletteDataDB(LuaFunction func)
    {
        Predicate<RouletteDataDB> d = (RouletteDataDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;RouletteDataDB&gt; builder: one row, and nothing is read back.
    /// </summary>
    public static Delegate Action_RouletteDataDB(LuaFunction func)
    {
        Action<RouletteDataDB> d = (RouletteDataDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;RouletteDataDB&gt; builder: a result of 3e9 lies outside the int range, so
    /// Convert.ToInt32 throws OverflowException.
    /// </summary>
    public static Delegate Comparison_RouletteDataDB(LuaFunction func)
    {
        Comparison<RouletteDataDB> d = (RouletteDataDB param0, RouletteDataDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;PropSkill&gt; builder: one object argument, with the first result unboxed as
    /// bool.
    /// </summary>
    public static Delegate Predicate_PropSkill(LuaFunction func)
    {
        Predicate<PropSkill> d = (PropSkill param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;PropSkill&gt; builder: one object argument and no result.
    /// </summary>
    public static Delegate Action_PropSkill(LuaFunction func)
    {
        Action<PropSkill> d = (PropSkill param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;PropSkill&gt; builder: objs[0] goes through Convert.ToInt32. For example, 1.0
    /// gives 1, so param0 sorts after param1.
    /// </summary>
    public static Delegate Comparison_PropSkill(LuaFunction func)
    {
        Comparison<PropSkill> d = (PropSkill param0, PropSkill param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SoldierPrice&gt; builder: true from the script counts as a match, and any
    /// non-bool result throws.
    /// </summary>
    public static Delegate Predicate_SoldierPrice(LuaFunction func)
    {
        Predicate<SoldierPrice> d = (SoldierPrice param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierPrice&gt; builder: one object is pushed and PCall gets 1.
    /// </summary>
    public static Delegate Action_SoldierPrice(LuaFunction func)
    {
        Action<SoldierPrice> d = (SoldierPrice param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierPrice&gt; builder: two objects are pushed and PCall gets 2. A result of
    /// -1.5 rounds to -2.
    /// </summary>
    public static Delegate Comparison_SoldierPrice(LuaFunction func)
    {
        Comparison<SoldierPrice> d = (SoldierPrice param0, SoldierPrice param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TreasureFragment&gt; builder: one object goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_TreasureFragment(LuaFunction func)
    {
        Predicate<TreasureFragment> d = (TreasureFragment param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TreasureFragment&gt; builder: one object goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_TreasureFragment(LuaFunction func)
    {
        Action<TreasureFragment> d = (TreasureFragment param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TreasureFragment&gt; builder: a null first result gives 0 through
    /// Convert.ToInt32, which is a tie.
    /// </summary>
    public static Delegate Comparison_TreasureFragment(LuaFunction func)
    {
        Comparison<TreasureFragment> d = (TreasureFragment param0, TreasureFragment param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TreasureDB&gt; builder: the same shape of one row in and an unboxed bool out.
    /// </summary>
    public static Delegate Predicate_TreasureDB(LuaFunction func)
    {
        Predicate<TreasureDB> d = (TreasureDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TreasureDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_TreasureDB(LuaFunction func)
    {
        Action<TreasureDB> d = (TreasureDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TreasureDB&gt; builder: a result of 2.0 converts to 2, which is positive, so
    /// param1 sorts first.
    /// </summary>
    public static Delegate Comparison_TreasureDB(LuaFunction func)
    {
        Comparison<TreasureDB> d = (TreasureDB param0, TreasureDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SystemOpenDB&gt; builder: the first result decides whether the row matches.
    /// </summary>
    public static Delegate Predicate_SystemOpenDB(LuaFunction func)
    {
        Predicate<SystemOpenDB> d = (SystemOpenDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SystemOpenDB&gt; builder: one row is pushed and nothing is popped.
    /// </summary>
    public static Delegate Action_SystemOpenDB(LuaFunction func)
    {
        Action<SystemOpenDB> d = (SystemOpenDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SystemOpenDB&gt; builder: results are rounded, not truncated, so 0.6 gives 1,
    /// not 0.
    /// </summary>
    public static Delegate Comparison_SystemOpenDB(LuaFunction func)
    {
        Comparison<SystemOpenDB> d = (SystemOpenDB param0, SystemOpenDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;GuideDB&gt; builder: one row is pushed and objs[0] is unboxed as bool.
    /// </summary>
    public static Delegate Predicate_GuideDB(LuaFunction func)
    {
        Predicate<GuideDB> d = (GuideDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;GuideDB&gt; builder: one row is pushed and the result is ignored.
    /// </summary>
    public static Delegate Action_GuideDB(LuaFunction func)
    {
        Action<GuideDB> d = (GuideDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;GuideDB&gt; builder: param0 goes on the Lua stack first and param1 second. A
    /// result of -4.0 gives -4.
    /// </summary>
    public static Delegate Comparison_GuideDB(LuaFunction func)
    {
        Comparison<GuideDB> d = (GuideDB param0, GuideDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;GuideTempDB&gt; builder: one row goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_GuideTempDB(LuaFunction func)
    {
        Predicate<GuideTempDB> d = (GuideTempDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;GuideTempDB&gt; builder: one row goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_GuideTempDB(LuaFunction func)
    {
        Action<GuideTempDB> d = (GuideTempDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;GuideTempDB&gt; builder: a boolean result converts to 1 or 0, never to a
    /// negative value.
    /// </summary>
    public static Delegate Comparison_GuideTempDB(LuaFunction func)
    {
        Comparison<GuideTempDB> d = (GuideTempDB param0, GuideTempDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;GuideChildData&gt; builder: the same shape as the other predicates, with a
    /// non-bool first result throwing.
    /// </summary>
    public static Delegate Predicate_GuideChildData(LuaFunction func)
    {
        Predicate<GuideChildData> d = (GuideChildData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;GuideChildData&gt; builder: one object argument, and no result is read.
    /// </summary>
    public static Delegate Action_GuideChildData(LuaFunction func)
    {
        Action<GuideChildData> d = (GuideChildData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;GuideChildData&gt; builder: a result of 2.5 rounds to 2 and 3.5 rounds to 4,
    /// because ties go to the even number.
    /// </summary>
    public static Delegate Comparison_GuideChildData(LuaFunction func)
    {
        Comparison<GuideChildData> d = (GuideChildData param0, GuideChildData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;CardShopDB&gt; builder: one row is pushed with PushObject, and the first result
    /// must be a boxed bool.
    /// </summary>
    public static Delegate Predicate_CardShopDB(LuaFunction func)
    {
        Predicate<CardShopDB> d = (CardShopDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;CardShopDB&gt; builder: one row is pushed and PCall gets 1, with no PopValues.
    /// </summary>
    public static Delegate Action_CardShopDB(LuaFunction func)
    {
        Action<CardShopDB> d = (CardShopDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;CardShopDB&gt; builder: two rows are pushed in order, and the sort uses the
    /// sign of the converted result.
    /// </summary>
    public static Delegate Comparison_CardShopDB(LuaFunction func)
    {
        Comparison<CardShopDB> d = (CardShopDB param0, CardShopDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;NoticeData&gt; builder: one object goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_NoticeData(LuaFunction func)
    {
        Predicate<NoticeData> d = (NoticeData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;NoticeData&gt; builder: one object goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_NoticeData(LuaFunction func)
    {
        Action<NoticeData> d = (NoticeData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;NoticeData&gt; builder: a result of -0.2 rounds to 0, so it counts as a tie
    /// rather than putting param0 first.
    /// </summary>
    public static Delegate Comparison_NoticeData(LuaFunction func)
    {
        Comparison<NoticeData> d = (NoticeData param0, NoticeData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;PVPRankRewardDB&gt; builder: one row, with the first result unboxed as bool.
    /// </summary>
    public static Delegate Predicate_PVPRankRewardDB(LuaFunction func)
    {
        Predicate<PVPRankRewardDB> d = (PVPRankRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;PVPRankRewardDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_PVPRankRewardDB(LuaFunction func)
    {
        Action<PVPRankRewardDB> d = (PVPRankRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;PVPRankRewardDB&gt; builder: a result of 5.0 converts to 5, and only its sign
    /// matters to a sort.
    /// </summary>
    public static Delegate Comparison_PVPRankRewardDB(LuaFunction func)
    {
        Comparison<PVPRankRewardDB> d = (PVPRankRewardDB param0, PVPRankRewardDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;YingCaiShenData&gt; builder: one object is pushed, and the bool is unboxed from
    /// the first result.
    /// </summary>
    public static Delegate Predicate_YingCaiShenData(LuaFunction func)
    {
        Predicate<YingCaiShenData> d = (YingCaiShenData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;YingCaiShenData&gt; builder: one object is pushed and nothing is read back.
    /// </summary>
    public static Delegate Action_YingCaiShenData(LuaFunction func)
    {
        Action<YingCaiShenData> d = (YingCaiShenData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;YingCaiShenData&gt; builder: two objects are pushed in argument order. A
    /// result of -1.0 gives -1.
    /// </summary>
    public static Delegate Comparison_YingCaiShenData(LuaFunction func)
    {
        Comparison<YingCaiShenData> d = (YingCaiShenData param0, YingCaiShenData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;LanguageData&gt; builder: the same shape of one object in and a bool result
    /// out.
    /// </summary>
    public static Delegate Predicate_LanguageData(LuaFunction func)
    {
        Predicate<LanguageData> d = (LanguageData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;LanguageData&gt; builder: one object, and no result is read.
    /// </summary>
    public static Delegate Action_LanguageData(LuaFunction func)
    {
        Action<LanguageData> d = (LanguageData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;LanguageData&gt; builder: objs[0] is rounded to nearest, so 1.49 gives 1.
    /// </summary>
    public static Delegate Comparison_LanguageData(LuaFunction func)
    {
        Comparison<LanguageData> d = (LanguageData param0, LanguageData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;LanguageTypeDB&gt; builder: one row goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_LanguageTypeDB(LuaFunction func)
    {
        Predicate<LanguageTypeDB> d = (LanguageTypeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;LanguageTypeDB&gt; builder: one row goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_LanguageTypeDB(LuaFunction func)
    {
        Action<LanguageTypeDB> d = (LanguageTypeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;LanguageTypeDB&gt; builder: param0 and param1 reach the script as its first
    /// and second parameters.
    /// </summary>
    public static Delegate Comparison_LanguageTypeDB(LuaFunction func)
    {
        Comparison<LanguageTypeDB> d = (LanguageTypeDB param0, LanguageTypeDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SkillDB&gt; builder: one row is pushed and the first result is unboxed as bool.
    /// </summary>
    public static Delegate Predicate_SkillDB(LuaFunction func)
    {
        Predicate<SkillDB> d = (SkillDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SkillDB&gt; builder: one row is pushed and the results are ignored.
    /// </summary>
    public static Delegate Action_SkillDB(LuaFunction func)
    {
        Action<SkillDB> d = (SkillDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SkillDB&gt; builder: a result of -2.5 rounds to -2, the even neighbour.
    /// </summary>
    public static Delegate Comparison_SkillDB(LuaFunction func)
    {
        Comparison<SkillDB> d = (SkillDB param0, SkillDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;LangageStructDB&gt; builder: the same predicate shape, where a null first
    /// result throws on unboxing.
    /// </summary>
    public static Delegate Predicate_LangageStructDB(LuaFunction func)
    {
        Predicate<LangageStructDB> d = (LangageStructDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;LangageStructDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_LangageStructDB(LuaFunction func)
    {
        Action<LangageStructDB> d = (LangageStructDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;LangageStructDB&gt; builder: a result of 0.0 converts to 0, which is a tie.
    /// </summary>
    public static Delegate Comparison_LangageStructDB(LuaFunction func)
    {
        Comparison<LangageStructDB> d = (LangageStructDB param0, LangageStructDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SkillUpgradeDB&gt; builder: one row goes in, with a bool result.
    /// </summary>
    public static Delegate Predicate_SkillUpgradeDB(LuaFunction func)
    {
        Predicate<SkillUpgradeDB> d = (SkillUpgradeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SkillUpgradeDB&gt; builder: one row, and nothing is read back.
    /// </summary>
    public static Delegate Action_SkillUpgradeDB(LuaFunction func)
    {
        Action<SkillUpgradeDB> d = (SkillUpgradeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SkillUpgradeDB&gt; builder: a result of 7.0 gives 7, which is positive, so
    /// param1 sorts first.
    /// </summary>
    public static Delegate Comparison_SkillUpgradeDB(LuaFunction func)
    {
        Comparison<SkillUpgradeDB> d = (SkillUpgradeDB param0, SkillUpgradeDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TribeContributeDB&gt; builder: one row is pushed with PushObject, and objs[0]
    /// is unboxed as bool.
    /// </summary>
    public static Delegate Predicate_TribeContributeDB(LuaFunction func)
    {
        Predicate<TribeContributeDB> d = (TribeContributeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TribeContributeDB&gt; builder: one row is pushed and nothing is popped.
    /// </summary>
    public static Delegate Action_TribeContributeDB(LuaFunction func)
    {
        Action<TribeContributeDB> d = (TribeContributeDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TribeContributeDB&gt; builder: the sign of the rounded result decides the
    /// order. A result of -0.7 gives -1.
    /// </summary>
    public static Delegate Comparison_TribeContributeDB(LuaFunction func)
    {
        Comparison<TribeContributeDB> d = (TribeContributeDB param0, TribeContributeDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TribeLogDB&gt; builder: one row goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_TribeLogDB(LuaFunction func)
    {
        Predicate<TribeLogDB> d = (TribeLogDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TribeLogDB&gt; builder: one row goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_TribeLogDB(LuaFunction func)
    {
        Action<TribeLogDB> d = (TribeLogDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TribeLogDB&gt; builder: two rows are pushed, PCall gets 2, and the result goes
    /// through Convert.ToInt32.
    /// </summary>
    public static Delegate Comparison_TribeLogDB(LuaFunction func)
    {
        Comparison<TribeLogDB> d = (TribeLogDB param0, TribeLogDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TribeInfoDB&gt; builder: one row goes in, with a bool result.
    /// </summary>
    public static Delegate Predicate_TribeInfoDB(LuaFunction func)
    {
        Predicate<TribeInfoDB> d = (TribeInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TribeInfoDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_TribeInfoDB(LuaFunction func)
    {
        Action<TribeInfoDB> d = (TribeInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TribeInfoDB&gt; builder: a result of 1.6 rounds to 2.
    /// </summary>
    public static Delegate Comparison_TribeInfoDB(LuaFunction func)
    {
        Comparison<TribeInfoDB> d = (TribeInfoDB param0, TribeInfoDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;CountryInfoDB&gt; builder: one row goes in and the first result is unboxed as
    /// bool.
    /// </summary>
    public static Delegate Predicate_CountryInfoDB(LuaFunction func)
    {
        Predicate<CountryInfoDB> d = (CountryInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;CountryInfoDB&gt; builder: one row goes in and nothing is read.
    /// </summary>
    public static Delegate Action_CountryInfoDB(LuaFunction func)
    {
        Action<CountryInfoDB> d = (CountryInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;CountryInfoDB&gt; builder: a boolean result gives 1 or 0.
    /// </summary>
    public static Delegate Comparison_CountryInfoDB(LuaFunction func)
    {
        Comparison<CountryInfoDB> d = (CountryInfoDB param0, CountryInfoDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;Miscellaneous&gt; builder: one object goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_Miscellaneous(LuaFunction func)
    {
        Predicate<Miscellaneous> d = (Miscellaneous param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;Miscellaneous&gt; builder: one object goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_Miscellaneous(LuaFunction func)
    {
        Action<Miscellaneous> d = (Miscellaneous param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;Miscellaneous&gt; builder: a result of -3.0 gives -3, which places param0
    /// first.
    /// </summary>
    public static Delegate Comparison_Miscellaneous(LuaFunction func)
    {
        Comparison<Miscellaneous> d = (Miscellaneous param0, Miscellaneous param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;TribePostDB&gt; builder: one row is pushed and the bool is unboxed.
    /// </summary>
    public static Delegate Predicate_TribePostDB(LuaFunction func)
    {
        Predicate<TribePostDB> d = (TribePostDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;TribePostDB&gt; builder: one row is pushed and the results are ignored.
    /// </summary>
    public static Delegate Action_TribePostDB(LuaFunction func)
    {
        Action<TribePostDB> d = (TribePostDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;TribePostDB&gt; builder: a result of 4.5 rounds to 4, the even neighbour.
    /// </summary>
    public static Delegate Comparison_TribePostDB(LuaFunction func)
    {
        Comparison<TribePostDB> d = (TribePostDB param0, TribePostDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;SoldierLimit&gt; builder: one object goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_SoldierLimit(LuaFunction func)
    {
        Predicate<SoldierLimit> d = (SoldierLimit param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;SoldierLimit&gt; builder: one object goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_SoldierLimit(LuaFunction func)
    {
        Action<SoldierLimit> d = (SoldierLimit param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;SoldierLimit&gt; builder: two objects go in, and the result is rounded to an
    /// integer.
    /// </summary>
    public static Delegate Comparison_SoldierLimit(LuaFunction func)
    {
        Comparison<SoldierLimit> d = (SoldierLimit param0, SoldierLimit param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;VipDB&gt; builder: one row, with the first result unboxed as bool.
    /// </summary>
    public static Delegate Predicate_VipDB(LuaFunction func)
    {
        Predicate<VipDB> d = (VipDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;VipDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_VipDB(LuaFunction func)
    {
        Action<VipDB> d = (VipDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;VipDB&gt; builder: a result of 0.5 rounds to 0, which is a tie.
    /// </summary>
    public static Delegate Comparison_VipDB(LuaFunction func)
    {
        Comparison<VipDB> d = (VipDB param0, VipDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;VipPriceDB&gt; builder: one row goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_VipPriceDB(LuaFunction func)
    {
        Predicate<VipPriceDB> d = (VipPriceDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;VipPriceDB&gt; builder: one row goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_VipPriceDB(LuaFunction func)
    {
        Action<VipPriceDB> d = (VipPriceDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;VipPriceDB&gt; builder: a result of -1.0 gives -1, which puts param0 first.
    /// </summary>
    public static Delegate Comparison_VipPriceDB(LuaFunction func)
    {
        Comparison<VipPriceDB> d = (VipPriceDB param0, VipPriceDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;VipDescDB&gt; builder: one row goes in, with a bool result.
    /// </summary>
    public static Delegate Predicate_VipDescDB(LuaFunction func)
    {
        Predicate<VipDescDB> d = (VipDescDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;VipDescDB&gt; builder: one row, and no result is read.
    /// </summary>
    public static Delegate Action_VipDescDB(LuaFunction func)
    {
        Action<VipDescDB> d = (VipDescDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;VipDescDB&gt; builder: a result of 2.4 rounds to 2.
    /// </summary>
    public static Delegate Comparison_VipDescDB(LuaFunction func)
    {
        Comparison<VipDescDB> d = (VipDescDB param0, VipDescDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;ItemInfoData&gt; builder: one object is pushed and the bool is unboxed from
    /// objs[0].
    /// </summary>
    public static Delegate Predicate_ItemInfoData(LuaFunction func)
    {
        Predicate<ItemInfoData> d = (ItemInfoData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;ItemInfoData&gt; builder: one object is pushed and nothing is read back.
    /// </summary>
    public static Delegate Action_ItemInfoData(LuaFunction func)
    {
        Action<ItemInfoData> d = (ItemInfoData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;ItemInfoData&gt; builder: a null result converts to 0, which is a tie.
    /// </summary>
    public static Delegate Comparison_ItemInfoData(LuaFunction func)
    {
        Comparison<ItemInfoData> d = (ItemInfoData param0, ItemInfoData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;CopiesItem&gt; builder: one object goes in and a bool comes out.
    /// </summary>
    public static Delegate Predicate_CopiesItem(LuaFunction func)
    {
        Predicate<CopiesItem> d = (CopiesItem param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Action&lt;CopiesItem&gt; builder: one object goes in and nothing comes out.
    /// </summary>
    public static Delegate Action_CopiesItem(LuaFunction func)
    {
        Action<CopiesItem> d = (CopiesItem param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;CopiesItem&gt; builder: a result of -1.5 rounds to -2.
    /// </summary>
    public static Delegate Comparison_CopiesItem(LuaFunction func)
    {
        Comparison<CopiesItem> d = (CopiesItem param0, CopiesItem param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Predicate&lt;CopiesDB&gt; builder: one row, with the first result unboxed as bool.
    /// </summary>
    public static Delegate Predicate_CopiesDB(LuaFunction func)
    {
        Predicate<CopiesDB> d = (CopiesDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;PlayerSoldier&gt; builder: two objects go through PushObject. A result of 1.0
    /// gives 1, so param1 sorts first.
    /// </summary>
    public static Delegate Comparison_PlayerSoldier(LuaFunction func)
    {
        Comparison<PlayerSoldier> d = (PlayerSoldier param0, PlayerSoldier param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// Action&lt;NetEventBase&gt; builder: the event object goes through PushObject, and the
    /// script's return value is not read.
    /// </summary>
    public static Delegate Action_NetEventBase(LuaFunction func)
    {
        Action<NetEventBase> d = (NetEventBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// EventDelegate.Callback builder: no arguments and no result.
    /// </summary>
    public static Delegate EventDelegate_Callback(LuaFunction func)
    {
        EventDelegate.Callback d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Camera.CameraCallback builder: the Camera uses the Push overload rather than PushObject. It
    /// passes one argument and reads no result.
    /// </summary>
    public static Delegate Camera_CameraCallback(LuaFunction func)
    {
        UnityEngine.Camera.CameraCallback d = (Camera cam) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, cam);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// PCMReaderCallback builder: the float[] goes through PushArray as the single argument, and
    /// nothing is read back from the script.
    /// </summary>
    public static Delegate AudioClip_PCMReaderCallback(LuaFunction func)
    {
        UnityEngine.AudioClip.PCMReaderCallback d = (float[] data) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushArray(l, data);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// PCMSetPositionCallback builder: the int position is the single argument.
    /// </summary>
    public static Delegate AudioClip_PCMSetPositionCallback(LuaFunction func)
    {
        UnityEngine.AudioClip.PCMSetPositionCallback d = (int position) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, position);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Application.LogCallback builder: condition, stackTrace and the LogType are pushed in that
    /// order, so the script gets three arguments.
    /// </summary>
    public static Delegate Application_LogCallback(LuaFunction func)
    {
        UnityEngine.Application.LogCallback d = (string condition, string stackTrace, LogType type) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, condition);
            LuaScriptMgr.Push(l, stackTrace);
            // LogType is an enum, and it goes through the same Push call used for the two strings.
            LuaScriptMgr.Push(l, type);
            func.PCall(top, 3);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.GetKeyStateFunc builder: the KeyCode is pushed and the first result is unboxed as
    /// bool, so the script has to return true or false.
    /// </summary>
    public static Delegate UICamera_GetKeyStateFunc(LuaFunction func)
    {
        UICamera.GetKeyStateFunc d = (KeyCode key) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, key);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// UICamera.GetAxisFunc builder: the axis name is the single argument, and the answer comes
    /// back as a float.
    /// </summary>
    public static Delegate UICamera_GetAxisFunc(LuaFunction func)
    {
        UICamera.GetAxisFunc d = (string name) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, name);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Convert.ToSingle narrows the script's number to float: 0.25 becomes 0.25f, true
            // becomes 1f, and a null result becomes 0f.
            return Convert.ToSingle(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// UICamera.OnScreenResize builder: no arguments and no result.
    /// </summary>
    public static Delegate UICamera_OnScreenResize(LuaFunction func)
    {
        UICamera.OnScreenResize d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.OnCustomInput builder: no arguments and no result.
    /// </summary>
    public static Delegate UICamera_OnCustomInput(LuaFunction func)
    {
        UICamera.OnCustomInput d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.VoidDelegate builder: the GameObject is the single argument.
    /// </summary>
    public static Delegate UICamera_VoidDelegate(LuaFunction func)
    {
        UICamera.VoidDelegate d = (GameObject go) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.BoolDelegate builder: go and then state, two arguments.
    /// </summary>
    public static Delegate UICamera_BoolDelegate(LuaFunction func)
    {
        UICamera.BoolDelegate d = (GameObject go, bool state) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, state);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.FloatDelegate builder: go and then the float delta.
    /// </summary>
    public static Delegate UICamera_FloatDelegate(LuaFunction func)
    {
        UICamera.FloatDelegate d = (GameObject go, float delta) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, delta);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.VectorDelegate builder: go and then the Vector2 delta, both through Push.
    /// </summary>
    public static Delegate UICamera_VectorDelegate(LuaFunction func)
    {
        UICamera.VectorDelegate d = (GameObject go, Vector2 delta) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, delta);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.ObjectDelegate builder: two GameObjects, with go first and obj second.
    /// </summary>
    public static Delegate UICamera_ObjectDelegate(LuaFunction func)
    {
        UICamera.ObjectDelegate d = (GameObject go, GameObject obj) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, obj);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.KeyCodeDelegate builder: go and then the KeyCode.
    /// </summary>
    public static Delegate UICamera_KeyCodeDelegate(LuaFunction func)
    {
        UICamera.KeyCodeDelegate d = (GameObject go, KeyCode key) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, key);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICamera.MoveDelegate builder: only the Vector2 delta, one argument.
    /// </summary>
    public static Delegate UICamera_MoveDelegate(LuaFunction func)
    {
        UICamera.MoveDelegate d = (Vector2 delta) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, delta);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Localization.LoadFunction builder: the path is pushed, and the script is expected to return
    /// the file's bytes.
    /// </summary>
    public static Delegate Localization_LoadFunction(LuaFunction func)
    {
        Localization.LoadFunction d = (string path) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, path);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // as never throws, so a result that is not a byte[], such as a string, comes back as
            // null.
            return objs[0] as byte[];
        };
        return d;
    }

    /// <summary>
    /// UIWidget.OnDimensionsChanged builder: no arguments and no result.
    /// </summary>
    public static Delegate UIWidget_OnDimensionsChanged(LuaFunction func)
    {
        UIWidget.OnDimensionsChanged d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIWidget.OnPostFillCallback builder: widget and bufferOffset go through Push, and the three
    /// BetterList buffers through PushObject. All five go in parameter order, matching PCall's
    /// count of 5.
    /// </summary>
    public static Delegate UIWidget_OnPostFillCallback(LuaFunction func)
    {
        UIWidget.OnPostFillCallback d = (UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, widget);
            LuaScriptMgr.Push(l, bufferOffset);
            LuaScriptMgr.PushObject(l, verts);
            LuaScriptMgr.PushObject(l, uvs);
            LuaScriptMgr.PushObject(l, cols);
            func.PCall(top, 5);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIDrawCall.OnRenderCallback builder: the Material is the single argument.
    /// </summary>
    public static Delegate UIDrawCall_OnRenderCallback(LuaFunction func)
    {
        UIDrawCall.OnRenderCallback d = (Material mat) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, mat);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIWidget.HitCheck builder: the Vector3 world position is pushed and the first result is
    /// unboxed as bool.
    /// </summary>
    public static Delegate UIWidget_HitCheck(LuaFunction func)
    {
        UIWidget.HitCheck d = (Vector3 worldPos) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, worldPos);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return d;
    }

    /// <summary>
    /// UIProgressBar.OnDragFinished builder: no arguments and no result.
    /// </summary>
    public static Delegate UIProgressBar_OnDragFinished(LuaFunction func)
    {
        UIProgressBar.OnDragFinished d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIGrid.OnReposition builder: no arguments and no result.
    /// </summary>
    public static Delegate UIGrid_OnReposition(LuaFunction func)
    {
        UIGrid.OnReposition d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Comparison&lt;Transform&gt; builder: unlike the table-row comparisons, both Transforms use
    /// Push rather than PushObject. The result still goes through Convert.ToInt32.
    /// </summary>
    public static Delegate Comparison_Transform(LuaFunction func)
    {
        Comparison<UnityEngine.Transform> d = (UnityEngine.Transform param0, UnityEngine.Transform param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, param0);
            LuaScriptMgr.Push(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return Convert.ToInt32(objs[0]);
        };
        return d;
    }

    /// <summary>
    /// UIInput.OnValidate builder: the text, the char index and the added char are pushed in that
    /// order, and the script's answer becomes the char to insert.
    /// </summary>
    public static Delegate UIInput_OnValidate(LuaFunction func)
    {
        UIInput.OnValidate d = (string text, int charIndex, char addedChar) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, text);
            LuaScriptMgr.Push(l, charIndex);
            // The char is widened to int before pushing, so the script sees a number. For 'a' it
            // receives 97.
            LuaScriptMgr.Push(l, (int)addedChar);
            func.PCall(top, 3);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Convert.ToInt32 rounds the script's number first, then Convert.ToChar maps the code
            // to a char, so returning 65 yields 'A'. A code below 0 or above 65535 makes
            // Convert.ToChar throw OverflowException.
            return Convert.ToChar(Convert.ToInt32(objs[0]));
        };
        return d;
    }

    /// <summary>
    /// UIScrollView.OnDragNotification builder: no arguments and no result.
    /// </summary>
    public static Delegate UIScrollView_OnDragNotification(LuaFunction func)
    {
        UIScrollView.OnDragNotification d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.VoidDelegate builder: the same one-GameObject shape as
    /// UICamera.VoidDelegate, but a distinct delegate type with its own builder.
    /// </summary>
    public static Delegate UIEventListener_VoidDelegate(LuaFunction func)
    {
        UIEventListener.VoidDelegate d = (GameObject go) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.BoolDelegate builder: go and then state.
    /// </summary>
    public static Delegate UIEventListener_BoolDelegate(LuaFunction func)
    {
        UIEventListener.BoolDelegate d = (GameObject go, bool state) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, state);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.FloatDelegate builder: go and then the float delta.
    /// </summary>
    public static Delegate UIEventListener_FloatDelegate(LuaFunction func)
    {
        UIEventListener.FloatDelegate d = (GameObject go, float delta) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, delta);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.VectorDelegate builder: go and then the Vector2 delta.
    /// </summary>
    public static Delegate UIEventListener_VectorDelegate(LuaFunction func)
    {
        UIEventListener.VectorDelegate d = (GameObject go, Vector2 delta) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, delta);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.ObjectDelegate builder: go first and obj second.
    /// </summary>
    public static Delegate UIEventListener_ObjectDelegate(LuaFunction func)
    {
        UIEventListener.ObjectDelegate d = (GameObject go, GameObject obj) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, obj);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UIEventListener.KeyCodeDelegate builder: go and then the KeyCode.
    /// </summary>
    public static Delegate UIEventListener_KeyCodeDelegate(LuaFunction func)
    {
        UIEventListener.KeyCodeDelegate d = (GameObject go, KeyCode key) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, go);
            LuaScriptMgr.Push(l, key);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// UICenterOnChild.OnCenterCallback builder: the centered GameObject is the single argument.
    /// </summary>
    public static Delegate UICenterOnChild_OnCenterCallback(LuaFunction func)
    {
        UICenterOnChild.OnCenterCallback d = (GameObject centeredObject) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, centeredObject);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// SkeletonAnimation.UpdateBonesDelegate builder: the SkeletonAnimation goes through Push as
    /// the single argument.
    /// </summary>
    public static Delegate SkeletonAnimation_UpdateBonesDelegate(LuaFunction func)
    {
        SkeletonAnimation.UpdateBonesDelegate d = (SkeletonAnimation skeleton) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.Push(l, skeleton);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// Spine AnimationState.EventDelegate builder: state and the event object go through PushObject
    /// and the int track index through Push, in the order (state, trackIndex, e).
    /// </summary>
    public static Delegate Spine_AnimationState_EventDelegate(LuaFunction func)
    {
        Spine.AnimationState.EventDelegate d = (Spine.AnimationState state, int trackIndex, Spine.Event e) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, state);
            LuaScriptMgr.Push(l, trackIndex);
            LuaScriptMgr.PushObject(l, e);
            func.PCall(top, 3);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// CompleteDelegate builder: state, trackIndex and loopCount, three arguments in that order.
    /// </summary>
    public static Delegate Spine_AnimationState_CompleteDelegate(LuaFunction func)
    {
        Spine.AnimationState.CompleteDelegate d = (Spine.AnimationState state, int trackIndex, int loopCount) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, state);
            LuaScriptMgr.Push(l, trackIndex);
            LuaScriptMgr.Push(l, loopCount);
            func.PCall(top, 3);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// StartEndDelegate builder: state and trackIndex, two arguments.
    /// </summary>
    public static Delegate Spine_AnimationState_StartEndDelegate(LuaFunction func)
    {
        Spine.AnimationState.StartEndDelegate d = (Spine.AnimationState state, int trackIndex) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, state);
            LuaScriptMgr.Push(l, trackIndex);
            func.PCall(top, 2);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// SupportSelectDelegate builder: the SupportPlayer goes through PushObject as the single
    /// argument.
    /// </summary>
    public static Delegate SupportSelectController_SupportSelectDelegate(LuaFunction func)
    {
        SupportSelectController.SupportSelectDelegate d = (SupportPlayer support) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, support);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return d;
    }

    /// <summary>
    /// ReturnDelegate builder: no arguments and no result.
    /// </summary>
    public static Delegate SupportSelectController_ReturnDelegate(LuaFunction func)
    {
        SupportSelectController.ReturnDelegate d = () =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            func.PCall(top, 0);
            func.EndPCall(top);
        };
        return d;
    }
}
