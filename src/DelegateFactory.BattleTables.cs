/*
 * Turns a LuaFunction into typed .NET delegates (Predicate<T>, Action<T> and Comparison<T>) over a
 * set of data types, so C# code that takes those delegates can run Lua logic. Each factory
 * captures func in a lambda and returns it as System.Delegate, which the caller must cast to the
 * concrete type. Every lambda runs the same sequence: BeginPCall yields a marker, the arguments
 * are pushed onto the state from GetLuaState, PCall is told how many were pushed, and EndPCall
 * closes the call with the same marker. Predicates and comparisons read results with PopValues
 * before EndPCall; predicates unbox the first result as bool, comparisons pass it through
 * Convert.ToInt32, and actions read nothing. No state is shared between methods beyond each
 * captured function.
 */
using System;
using LuaInterface;

public static partial class DelegateFactory
{
    /// <summary>
    /// The result is typed only as System.Delegate, so a caller must cast it before invoking, for
    /// example (Predicate&lt;AttackEffect&gt;)Predicate_AttackEffect(f). Casting to a different
    /// delegate type throws InvalidCastException.
    /// </summary>
    public static System.Delegate Predicate_AttackEffect(LuaFunction func)
    {
        // The lambda closes over func, so every invocation of this predicate calls the same Lua
        // function, and that LuaFunction stays reachable as long as the delegate does. Nothing
        // runs in Lua until the delegate is invoked.
        Predicate<AttackEffect> fn = (AttackEffect param0) =>
        {
            // op is a fresh local on each invocation. The same value must be handed to PCall,
            // PopValues and EndPCall of this call, in that order.
            int op = func.BeginPCall();
            // l is the state pointer taken from func itself, so the argument goes onto the same
            // Lua state the function is called in.
            IntPtr l = func.GetLuaState();
            // The push must fall between BeginPCall and PCall, and PCall's count of 1 must match
            // the number of pushes made in that window. Adding a parameter means another push and
            // a count of 2, as the Comparison methods do.
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            // Results are taken with the same op before EndPCall closes the call. Only objs[0] is
            // used below, and any further return values are ignored.
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // The unboxing cast accepts only a boxed bool and applies no Lua truthiness. A number
            // or string makes it throw InvalidCastException, a null makes it throw
            // NullReferenceException, and an empty objs throws IndexOutOfRangeException. A Lua
            // function returning true gives true here.
            return (bool)objs[0];
        };

        // Each call to this factory makes a new closure, so two predicates built from the same
        // func are distinct delegate instances.
        return fn;
    }

    /// <summary>
    /// Same call sequence as Predicate_AttackEffect, but the delegate returns void, so nothing is
    /// read back from Lua.
    /// </summary>
    public static System.Delegate Action_AttackEffect(LuaFunction func)
    {
        // Because every factory call creates a new closure, an Action built twice from one func
        // does not compare equal to the first. Removing a handler with -= therefore works only
        // with the exact instance that was added.
        Action<AttackEffect> fn = (AttackEffect param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // No PopValues call follows, so any values the Lua function returns are never read;
            // EndPCall comes straight after with the same op.
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Returns a Comparison&lt;AttackEffect&gt;, the delegate shape that List&lt;T&gt;.Sort and
    /// Array.Sort accept. Cast it from System.Delegate first.
    /// </summary>
    public static System.Delegate Comparison_AttackEffect(LuaFunction func)
    {
        // Comparison<T> reads only the sign: negative puts param0 before param1, zero treats them
        // as equal, and positive puts param1 first. The Lua function must follow that convention
        // and answer consistently for a sort to be well defined.
        Comparison<AttackEffect> fn = (AttackEffect param0, AttackEffect param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // param0 was pushed first, so the Lua function receives param0 as its first argument
            // and param1 as its second. Swapping the two pushes would reverse the resulting order.
            LuaScriptMgr.PushObject(l, param1);
            // The count is 2 to match the two pushes above.
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            // Convert.ToInt32 rounds a double half to even: 0.5 becomes 0 and so reads as equal,
            // 1.5 becomes 2, and -1.5 becomes -2. A null first value becomes 0, and a double
            // outside the int range throws OverflowException.
            func.EndPCall(op);
            // The first returned value is converted, so an integer or a double both give an int.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Same shape as Predicate_AttackEffect, typed for SoundBase; the Lua function gets the
    /// SoundBase as its only argument.
    /// </summary>
    public static System.Delegate Predicate_SoundBase(LuaFunction func)
    {
        Predicate<SoundBase> fn = (SoundBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // No fallback to false is coded. The call yields a value only when the Lua function's
            // first result arrives as a boxed bool, and any other result throws from this cast.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// As an Action&lt;SoundBase&gt;, the delegate can be passed to List&lt;SoundBase&gt;.ForEach,
    /// which invokes the Lua function once per element in list order.
    /// </summary>
    public static System.Delegate Action_SoundBase(LuaFunction func)
    {
        Action<SoundBase> fn = (SoundBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            // EndPCall receives the op from BeginPCall directly, with no PopValues step in
            // between.
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over SoundBase. param0 is pushed first, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_SoundBase(LuaFunction func)
    {
        Comparison<SoundBase> fn = (SoundBase param0, SoundBase param1) =>
        {
            // Every comparison opens and closes its own call. A sort of n elements therefore makes
            // on the order of n log n separate Lua calls, each with its own op.
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Only the sign matters to a sort. 3.7 converts to 4 and -2.2 to -2, but a small
            // fraction such as 0.3 rounds to 0 and makes the pair compare equal.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;TowerBase&gt;; cast it from System.Delegate before use, as with the other
    /// predicates.
    /// </summary>
    public static System.Delegate Predicate_TowerBase(LuaFunction func)
    {
        Predicate<TowerBase> fn = (TowerBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Under List<TowerBase>.FindAll, each element triggers one Lua call, and an element is
            // kept only when that call returns the bool true.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;TowerBase&gt;: one Lua call per invocation, with the TowerBase as the only
    /// argument.
    /// </summary>
    public static System.Delegate Action_TowerBase(LuaFunction func)
    {
        Action<TowerBase> fn = (TowerBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // The argument count 1 matches the single push, and the Lua function's return values
            // are not read.
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over TowerBase. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_TowerBase(LuaFunction func)
    {
        // The lambda's parameter order fixes the Lua argument order: param0 arrives first and
        // param1 second.
        Comparison<TowerBase> fn = (TowerBase param0, TowerBase param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A boxed bool converts to 1 for true and 0 for false. This comparison therefore
            // yields a negative value only when the Lua function returns a negative number.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;TowerModel&gt;, built the same way; only the pushed type differs.
    /// </summary>
    public static System.Delegate Predicate_TowerModel(LuaFunction func)
    {
        Predicate<TowerModel> fn = (TowerModel param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // With List<TowerModel>.Exists, the first element whose Lua call returns true stops
            // the scan, so later elements trigger no Lua call.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;TowerModel&gt;; nothing returned from Lua reaches the caller.
    /// </summary>
    public static System.Delegate Action_TowerModel(LuaFunction func)
    {
        Action<TowerModel> fn = (TowerModel param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // EndPCall runs only after PCall returns, so the Lua function has finished before the
            // action returns to its caller.
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over TowerModel. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_TowerModel(LuaFunction func)
    {
        // Comparison<TowerModel>: each invocation pushes two objects and reads one converted
        // result.
        Comparison<TowerModel> fn = (TowerModel param0, TowerModel param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A string result goes through Convert.ToInt32's string parse, so "-1" gives -1, while
            // a non-numeric string throws FormatException.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;ChapterReward&gt;; the ChapterReward is the Lua function's only argument.
    /// </summary>
    public static System.Delegate Predicate_ChapterReward(LuaFunction func)
    {
        Predicate<ChapterReward> fn = (ChapterReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Under List<ChapterReward>.RemoveAll, each element is tested once and is removed when
            // this returns true.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;ChapterReward&gt;; cast it before invoking.
    /// </summary>
    public static System.Delegate Action_ChapterReward(LuaFunction func)
    {
        Action<ChapterReward> fn = (ChapterReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over ChapterReward. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_ChapterReward(LuaFunction func)
    {
        // Comparison<ChapterReward>, wrapping func the same way as the other comparisons.
        Comparison<ChapterReward> fn = (ChapterReward param0, ChapterReward param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Inside List<T>.Sort or Array.Sort, an exception thrown here, such as
            // OverflowException for a huge double, surfaces wrapped in an
            // InvalidOperationException.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;BossReward&gt;, following the same sequence as the other predicates.
    /// </summary>
    public static System.Delegate Predicate_BossReward(LuaFunction func)
    {
        Predicate<BossReward> fn = (BossReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Return values past the first are popped but unused, so a Lua function returning true
            // followed by anything else yields true.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;BossReward&gt;. Invocation is synchronous, so the Lua function has completed by
    /// the time the delegate returns.
    /// </summary>
    public static System.Delegate Action_BossReward(LuaFunction func)
    {
        Action<BossReward> fn = (BossReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over BossReward. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_BossReward(LuaFunction func)
    {
        Comparison<BossReward> fn = (BossReward param0, BossReward param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // If the Lua function returns 2 for (a, b) and -1 for (b, a), the results here are 2
            // and -1, a consistent ordering. Returning 1 for both orders would give the sort
            // contradictory answers.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Each factory name joins the delegate kind and the element type, here Predicate_ plus
    /// EndLessMonsterGroup, as everywhere in this class.
    /// </summary>
    public static System.Delegate Predicate_EndLessMonsterGroup(LuaFunction func)
    {
        Predicate<EndLessMonsterGroup> fn = (EndLessMonsterGroup param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;EndLessMonsterGroup&gt;; the group object is pushed as the single argument.
    /// </summary>
    public static System.Delegate Action_EndLessMonsterGroup(LuaFunction func)
    {
        Action<EndLessMonsterGroup> fn = (EndLessMonsterGroup param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over EndLessMonsterGroup. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_EndLessMonsterGroup(LuaFunction func)
    {
        Comparison<EndLessMonsterGroup> fn = (EndLessMonsterGroup param0, EndLessMonsterGroup param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Whether the Lua number arrives as an integer or a double, a value such as -7 gives
            // -7 unchanged.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;FundReward&gt;: one push, PCall with a count of 1, then the first result is
    /// unboxed.
    /// </summary>
    public static System.Delegate Predicate_FundReward(LuaFunction func)
    {
        Predicate<FundReward> fn = (FundReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;FundReward&gt;; the op from BeginPCall is closed by EndPCall with no results read.
    /// </summary>
    public static System.Delegate Action_FundReward(LuaFunction func)
    {
        Action<FundReward> fn = (FundReward param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over FundReward. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_FundReward(LuaFunction func)
    {
        Comparison<FundReward> fn = (FundReward param0, FundReward param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // List<T>.Sort and Array.Sort are not stable, so pairs for which this returns 0 may
            // end up in either order.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;BuffData&gt;; each invocation is a full BeginPCall-to-EndPCall round trip.
    /// </summary>
    public static System.Delegate Predicate_BuffData(LuaFunction func)
    {
        Predicate<BuffData> fn = (BuffData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_BuffData(LuaFunction func)
    {
        Action<BuffData> fn = (BuffData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // An Action call discards results, but the Lua function still runs to completion
            // before EndPCall.
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over BuffData. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_BuffData(LuaFunction func)
    {
        Comparison<BuffData> fn = (BuffData param0, BuffData param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // If the first popped value is null, Convert.ToInt32 gives 0 and the pair counts as
            // equal.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;BuffEffectData&gt;, following the same push, call, pop and close order.
    /// </summary>
    public static System.Delegate Predicate_BuffEffectData(LuaFunction func)
    {
        Predicate<BuffEffectData> fn = (BuffEffectData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_BuffEffectData(LuaFunction func)
    {
        Action<BuffEffectData> fn = (BuffEffectData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over BuffEffectData. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_BuffEffectData(LuaFunction func)
    {
        Comparison<BuffEffectData> fn = (BuffEffectData param0, BuffEffectData param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // 0.49 rounds to 0 while 0.51 rounds to 1, so fractional Lua results near zero switch
            // between equal and ordered.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;BossMonsterBase&gt;; the BossMonsterBase is the Lua function's only argument.
    /// </summary>
    public static System.Delegate Predicate_BossMonsterBase(LuaFunction func)
    {
        Predicate<BossMonsterBase> fn = (BossMonsterBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // This throws rather than returning false when the first result is not a bool.
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;BossMonsterBase&gt;; cast it before passing it where an
    /// Action&lt;BossMonsterBase&gt; callback is expected.
    /// </summary>
    public static System.Delegate Action_BossMonsterBase(LuaFunction func)
    {
        Action<BossMonsterBase> fn = (BossMonsterBase param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over BossMonsterBase. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_BossMonsterBase(LuaFunction func)
    {
        Comparison<BossMonsterBase> fn = (BossMonsterBase param0, BossMonsterBase param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;AttackData&gt;, a separate method from Predicate_AttackEffect because the
    /// pushed type differs.
    /// </summary>
    public static System.Delegate Predicate_AttackData(LuaFunction func)
    {
        Predicate<AttackData> fn = (AttackData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_AttackData(LuaFunction func)
    {
        Action<AttackData> fn = (AttackData param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over AttackData. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_AttackData(LuaFunction func)
    {
        Comparison<AttackData> fn = (AttackData param0, AttackData param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A double beyond int.MaxValue, such as 3e9, throws OverflowException instead of
            // clamping.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;ActivityCopiesDB&gt;, same shape as the other predicates.
    /// </summary>
    public static System.Delegate Predicate_ActivityCopiesDB(LuaFunction func)
    {
        Predicate<ActivityCopiesDB> fn = (ActivityCopiesDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    /// <summary>
    /// Action&lt;ActivityCopiesDB&gt;; one argument and no results read.
    /// </summary>
    public static System.Delegate Action_ActivityCopiesDB(LuaFunction func)
    {
        Action<ActivityCopiesDB> fn = (ActivityCopiesDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over ActivityCopiesDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_ActivityCopiesDB(LuaFunction func)
    {
        Comparison<ActivityCopiesDB> fn = (ActivityCopiesDB param0, ActivityCopiesDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Only objs[0] decides the order; any second value returned from Lua is ignored.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;CopiesBGDB&gt;; the CopiesBGDB is the single argument.
    /// </summary>
    public static System.Delegate Predicate_CopiesBGDB(LuaFunction func)
    {
        Predicate<CopiesBGDB> fn = (CopiesBGDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_CopiesBGDB(LuaFunction func)
    {
        Action<CopiesBGDB> fn = (CopiesBGDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over CopiesBGDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_CopiesBGDB(LuaFunction func)
    {
        Comparison<CopiesBGDB> fn = (CopiesBGDB param0, CopiesBGDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // As with every comparison here, the result is the converted first value, with
            // half-to-even rounding for doubles.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;MessageInfo&gt;; the MessageInfo is pushed as the Lua function's only argument.
    /// </summary>
    public static System.Delegate Predicate_MessageInfo(LuaFunction func)
    {
        Predicate<MessageInfo> fn = (MessageInfo param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_MessageInfo(LuaFunction func)
    {
        Action<MessageInfo> fn = (MessageInfo param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over MessageInfo. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_MessageInfo(LuaFunction func)
    {
        Comparison<MessageInfo> fn = (MessageInfo param0, MessageInfo param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A Lua result of -0.5 converts to 0, so the two MessageInfo values compare equal
            // rather than ordered.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;ProduceBuffDB&gt;, following the standard one-argument sequence.
    /// </summary>
    public static System.Delegate Predicate_ProduceBuffDB(LuaFunction func)
    {
        Predicate<ProduceBuffDB> fn = (ProduceBuffDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_ProduceBuffDB(LuaFunction func)
    {
        Action<ProduceBuffDB> fn = (ProduceBuffDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            // EndPCall follows PCall directly with the same op, since an Action reads no results.
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over ProduceBuffDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_ProduceBuffDB(LuaFunction func)
    {
        Comparison<ProduceBuffDB> fn = (ProduceBuffDB param0, ProduceBuffDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;TrackDB&gt;; cast it from System.Delegate before use.
    /// </summary>
    public static System.Delegate Predicate_TrackDB(LuaFunction func)
    {
        Predicate<TrackDB> fn = (TrackDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_TrackDB(LuaFunction func)
    {
        Action<TrackDB> fn = (TrackDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over TrackDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_TrackDB(LuaFunction func)
    {
        Comparison<TrackDB> fn = (TrackDB param0, TrackDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A first result of true converts to 1, placing param1 before param0.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;TrackSoldierDB&gt;, same push, call, pop and close order.
    /// </summary>
    public static System.Delegate Predicate_TrackSoldierDB(LuaFunction func)
    {
        Predicate<TrackSoldierDB> fn = (TrackSoldierDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_TrackSoldierDB(LuaFunction func)
    {
        Action<TrackSoldierDB> fn = (TrackSoldierDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over TrackSoldierDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_TrackSoldierDB(LuaFunction func)
    {
        Comparison<TrackSoldierDB> fn = (TrackSoldierDB param0, TrackSoldierDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A first result of false converts to 0, so the pair counts as equal.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;TransportationDB&gt;; the only argument pushed is the TransportationDB.
    /// </summary>
    public static System.Delegate Predicate_TransportationDB(LuaFunction func)
    {
        Predicate<TransportationDB> fn = (TransportationDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_TransportationDB(LuaFunction func)
    {
        Action<TransportationDB> fn = (TransportationDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over TransportationDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_TransportationDB(LuaFunction func)
    {
        Comparison<TransportationDB> fn = (TransportationDB param0, TransportationDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A result of -2.5 converts to -2 under half-to-even rounding, and param0 still sorts
            // first.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;FallingDB&gt;, typed for FallingDB, with the usual single-argument call.
    /// </summary>
    public static System.Delegate Predicate_FallingDB(LuaFunction func)
    {
        Predicate<FallingDB> fn = (FallingDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_FallingDB(LuaFunction func)
    {
        Action<FallingDB> fn = (FallingDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over FallingDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_FallingDB(LuaFunction func)
    {
        Comparison<FallingDB> fn = (FallingDB param0, FallingDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // Lua results 4 and -4 give 4 and -4 exactly; whole numbers pass through unchanged.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;CopiesGoldDB&gt;; each invocation runs one Lua call.
    /// </summary>
    public static System.Delegate Predicate_CopiesGoldDB(LuaFunction func)
    {
        Predicate<CopiesGoldDB> fn = (CopiesGoldDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            return (bool)objs[0];
        };

        return fn;
    }

    public static System.Delegate Action_CopiesGoldDB(LuaFunction func)
    {
        Action<CopiesGoldDB> fn = (CopiesGoldDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            func.EndPCall(op);
        };

        return fn;
    }

    /// <summary>
    /// Comparison over CopiesGoldDB. Argument order follows push order, and the result is converted to int.
    /// </summary>
    public static System.Delegate Comparison_CopiesGoldDB(LuaFunction func)
    {
        Comparison<CopiesGoldDB> fn = (CopiesGoldDB param0, CopiesGoldDB param1) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(op, 2);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // A string such as "10" parses to 10, while an empty string throws FormatException.
            return Convert.ToInt32(objs[0]);
        };

        return fn;
    }

    /// <summary>
    /// Predicate&lt;FallingDeviceDB&gt;, built like every other predicate in this class.
    /// </summary>
    public static System.Delegate Predicate_FallingDeviceDB(LuaFunction func)
    {
        Predicate<FallingDeviceDB> fn = (FallingDeviceDB param0) =>
        {
            int op = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(op, 1);
            object[] objs = func.PopValues(op);
            func.EndPCall(op);
            // The first result must be a boxed bool; any other type throws from this cast.
            return (bool)objs[0];
        };

        return fn;
    }
}
