/*
 * Wraps a Lua function in a typed .NET delegate so .NET code that sorts, filters or calls back
 * over these data types can run Lua script code. Each factory method captures the given
 * LuaFunction in a lambda and returns it as an Action, Predicate or Comparison over one type. When
 * the delegate runs, it opens a protected call, pushes one or two arguments onto the Lua state,
 * calls the function, and, where a result is needed, reads the returned values back before ending
 * the call. Every method keeps the same order: BeginPCall, then the pushes, then PCall with the
 * pushed count, then PopValues if any, then EndPCall.
 */
using UnityEngine;
using LuaInterface;
using System;

public static partial class DelegateFactory {

    /// <summary>
    /// The object returned is an Action&lt;FallingDeviceDB&gt; typed only as Delegate, so a caller
    /// must cast it back to that generic type before invoking it. Each invocation runs the Lua
    /// function once with one argument and ignores whatever the function returns.
    /// </summary>
    static public Delegate Action_FallingDeviceDB(LuaFunction func)
    {
        // The lambda captures this local, so every later invocation of the returned delegate calls
        // this same LuaFunction instance.
        LuaFunction luafunc = func;
        Action <FallingDeviceDB> dele = (param0) =>{
		// The value obtained here is handed to PCall and EndPCall below, tying both of them to the
		// point that BeginPCall recorded.
		int top=luafunc.BeginPCall();
        // The Lua state is looked up inside the lambda, on each invocation, not once when the
        // factory method runs.
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		// The count 1 matches the single PushObject above; changing how many values are pushed
		// without changing this count would misalign what the Lua function receives.
		luafunc.PCall(top,1);
		// No PopValues precedes this because an Action has no result to hand back to its caller.
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Builds a Comparison&lt;FallingDeviceDB&gt;, the shape List&lt;T&gt;.Sort and Array.Sort
    /// accept: a negative result puts param0 first, zero treats the two as equal, and a positive
    /// result puts param1 first. The Lua function decides that order and runs once for every
    /// comparison the sort makes.
    /// </summary>
    static public Delegate Comparison_FallingDeviceDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <FallingDeviceDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		// Arguments are pushed in order, so the Lua function sees param0 as its first parameter
		// and param1 as its second; swapping these two pushes reverses the resulting order.
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		// The count is 2 because two values were pushed just above.
		luafunc.PCall(top,2);
		// Returned values are collected before EndPCall, the same order that every value-returning
		// factory in this class follows.
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // Only the first return value is used, converted to int.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Builds a Predicate&lt;FallingBuilderDB&gt;, the shape taken by methods such as
    /// List&lt;T&gt;.FindAll or RemoveAll; the first value the Lua function returns decides whether
    /// an item matches.
    /// </summary>
    static public Delegate Predicate_FallingBuilderDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <FallingBuilderDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		// Only PopValues gives the lambda access to what Lua returned; the Action factories skip
		// this step.
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // The unboxing cast needs objs[0] to be a boxed bool: a number, a string or null in that
	    // slot makes the cast throw instead of yielding false, and an empty array throws
	    // IndexOutOfRangeException.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Same call sequence as Action_FallingDeviceDB, with a FallingBuilderDB argument.
    /// </summary>
    static public Delegate Action_FallingBuilderDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <FallingBuilderDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		// Ends the call begun at the top of the lambda, using the same top value.
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Lets Lua code order FallingBuilderDB items; the Lua function receives both items and returns
    /// their relative order.
    /// </summary>
    static public Delegate Comparison_FallingBuilderDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <FallingBuilderDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // Convert.ToInt32 accepts any convertible first result: a double rounds to the nearest
	    // integer with ties to even, so 0.5 gives 0 (equal) and 1.5 gives 2, true gives 1, a null
	    // gives 0, and a string that is not an integer throws FormatException.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over FallingItemDB; items for which the Lua function returns false are excluded by
    /// the caller's filter.
    /// </summary>
    static public Delegate Predicate_FallingItemDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <FallingItemDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // A Lua function that returns nothing leaves no boolean for this cast, so it must always
	    // return a bool value.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Single-argument callback into Lua for a FallingItemDB; any return values are discarded.
    /// </summary>
    static public Delegate Action_FallingItemDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <FallingItemDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over FallingItemDB whose sign comes from the first value returned by the Lua
    /// function.
    /// </summary>
    static public Delegate Comparison_FallingItemDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <FallingItemDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // A result such as 0.4 converts to 0, so the two items compare as equal even though Lua
	    // returned a nonzero number.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over CheckNameDB, built the same way as the other Predicate factories in this
    /// class.
    /// </summary>
    static public Delegate Predicate_CheckNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <CheckNameDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // Only objs[0] is read; any extra values the Lua function returns are ignored.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over CheckNameDB; the Lua function runs once for each invocation of the delegate.
    /// </summary>
    static public Delegate Action_CheckNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <CheckNameDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over CheckNameDB; both items go to Lua and the first returned value sets their
    /// order.
    /// </summary>
    static public Delegate Comparison_CheckNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <CheckNameDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // For a sort to be consistent, the Lua function should return opposite signs when the two
	    // arguments are swapped, since this line passes its value straight to the sort.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over GiveNameDB, with the same one-push, one-result sequence.
    /// </summary>
    static public Delegate Predicate_GiveNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <GiveNameDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // The decision rests wholly on the Lua function's first result; no default applies when
	    // that result is missing.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over GiveNameDB that forwards its argument to Lua and returns nothing.
    /// </summary>
    static public Delegate Action_GiveNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <GiveNameDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over GiveNameDB built from the captured Lua function.
    /// </summary>
    static public Delegate Comparison_GiveNameDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <GiveNameDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // Returns the converted first result unchanged, with no clamping to -1, 0 or 1.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Filter for ActivityEventData.
    /// </summary>
    static public Delegate Predicate_ActivityEventData(LuaFunction func)
    {
        // The captured local keeps this LuaFunction reachable for as long as the returned delegate
        // is held.
        LuaFunction luafunc = func;
        Predicate <ActivityEventData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // True keeps the ActivityEventData item and false drops it, according to the caller's use
	    // of the predicate.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over ActivityEventData; the pushed item is the only argument the Lua function
    /// receives.
    /// </summary>
    static public Delegate Action_ActivityEventData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <ActivityEventData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over ActivityEventData; param0 and param1 arrive in Lua in that order.
    /// </summary>
    static public Delegate Comparison_ActivityEventData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <ActivityEventData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // The conversion happens after EndPCall, working on values already copied into objs.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over TaskDB, built on the same protected-call sequence.
    /// </summary>
    static public Delegate Predicate_TaskDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <TaskDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // The boolean comes from Lua, so the match rule can change in script without changing this
	    // code.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over TaskDB; no result is read back.
    /// </summary>
    static public Delegate Action_TaskDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <TaskDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over TaskDB for sorting task lists through a Lua comparator.
    /// </summary>
    static public Delegate Comparison_TaskDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <TaskDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // A large double outside the int range makes Convert.ToInt32 throw OverflowException
	    // instead of wrapping.
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over GuideChildDB with the usual single argument.
    /// </summary>
    static public Delegate Predicate_GuideChildDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <GuideChildDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // The cast result is the delegate's return value, with no fallback path.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over GuideChildDB calling the captured Lua function.
    /// </summary>
    static public Delegate Action_GuideChildDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <GuideChildDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over GuideChildDB; two pushes, then PCall with a count of 2.
    /// </summary>
    static public Delegate Comparison_GuideChildDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <GuideChildDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over RewardInfo, using the same pattern as the other filters.
    /// </summary>
    static public Delegate Predicate_RewardInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <RewardInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over RewardInfo that hands each item to Lua.
    /// </summary>
    static public Delegate Action_RewardInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <RewardInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over RewardInfo driven by the Lua function's first return value.
    /// </summary>
    static public Delegate Comparison_RewardInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <RewardInfo> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over CardShopData; one argument, one boolean result.
    /// </summary>
    static public Delegate Predicate_CardShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <CardShopData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over CardShopData with no value returned to .NET.
    /// </summary>
    static public Delegate Action_CardShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <CardShopData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over CardShopData for ordering through Lua.
    /// </summary>
    static public Delegate Comparison_CardShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <CardShopData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over ItemData built on the shared call sequence.
    /// </summary>
    static public Delegate Predicate_ItemData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <ItemData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over ItemData that forwards the item to the Lua function.
    /// </summary>
    static public Delegate Action_ItemData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <ItemData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over ItemData; a result of -2 converts to -2 and still places param0 first.
    /// </summary>
    static public Delegate Comparison_ItemData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <ItemData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over SoldierFamilyDB.
    /// </summary>
    static public Delegate Predicate_SoldierFamilyDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <SoldierFamilyDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over SoldierFamilyDB.
    /// </summary>
    static public Delegate Action_SoldierFamilyDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <SoldierFamilyDB> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over SoldierFamilyDB built from the captured function.
    /// </summary>
    static public Delegate Comparison_SoldierFamilyDB(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <SoldierFamilyDB> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over CommonItem.
    /// </summary>
    static public Delegate Predicate_CommonItem(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <CommonItem> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over CommonItem; it pushes one value and calls PCall with a count of 1.
    /// </summary>
    static public Delegate Action_CommonItem(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <CommonItem> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over CommonItem.
    /// </summary>
    static public Delegate Comparison_CommonItem(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <CommonItem> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over NetCardBuy.
    /// </summary>
    static public Delegate Predicate_NetCardBuy(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <NetCardBuy> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over NetCardBuy.
    /// </summary>
    static public Delegate Action_NetCardBuy(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <NetCardBuy> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over NetCardBuy.
    /// </summary>
    static public Delegate Comparison_NetCardBuy(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <NetCardBuy> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate whose argument is itself an EventDelegate object, pushed to Lua like the data
    /// types above.
    /// </summary>
    static public Delegate Predicate_EventDelegate(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <EventDelegate> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over EventDelegate; the Lua function receives the delegate object as its argument.
    /// </summary>
    static public Delegate Action_EventDelegate(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <EventDelegate> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over EventDelegate objects, ordered by the Lua function.
    /// </summary>
    static public Delegate Comparison_EventDelegate(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <EventDelegate> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over MailData.
    /// </summary>
    static public Delegate Predicate_MailData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <MailData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over MailData.
    /// </summary>
    static public Delegate Action_MailData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <MailData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over MailData; both mail items are pushed before the call.
    /// </summary>
    static public Delegate Comparison_MailData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <MailData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over ArenaShopData.
    /// </summary>
    static public Delegate Predicate_ArenaShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <ArenaShopData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over ArenaShopData.
    /// </summary>
    static public Delegate Action_ArenaShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <ArenaShopData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over ArenaShopData.
    /// </summary>
    static public Delegate Comparison_ArenaShopData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <ArenaShopData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over SoldierFamilyInfo.
    /// </summary>
    static public Delegate Predicate_SoldierFamilyInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <SoldierFamilyInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over SoldierFamilyInfo.
    /// </summary>
    static public Delegate Action_SoldierFamilyInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <SoldierFamilyInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over SoldierFamilyInfo.
    /// </summary>
    static public Delegate Comparison_SoldierFamilyInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <SoldierFamilyInfo> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over SoldierAddInfo.
    /// </summary>
    static public Delegate Predicate_SoldierAddInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <SoldierAddInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over SoldierAddInfo.
    /// </summary>
    static public Delegate Action_SoldierAddInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <SoldierAddInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over SoldierAddInfo.
    /// </summary>
    static public Delegate Comparison_SoldierAddInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <SoldierAddInfo> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over AttributesInfo.
    /// </summary>
    static public Delegate Predicate_AttributesInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <AttributesInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over AttributesInfo.
    /// </summary>
    static public Delegate Action_AttributesInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <AttributesInfo> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over AttributesInfo.
    /// </summary>
    static public Delegate Comparison_AttributesInfo(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <AttributesInfo> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over EquipmentData.
    /// </summary>
    static public Delegate Predicate_EquipmentData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <EquipmentData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over EquipmentData.
    /// </summary>
    static public Delegate Action_EquipmentData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <EquipmentData> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
    /// <summary>
    /// Comparison over EquipmentData.
    /// </summary>
    static public Delegate Comparison_EquipmentData(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Comparison <EquipmentData> dele = (param0,param1) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
		LuaScriptMgr.PushObject(l,param1);
		luafunc.PCall(top,2);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    return Convert.ToInt32(objs[0]);
	    };
	    return dele;
    }
    /// <summary>
    /// Predicate over PlayerSoldier, following the same Begin, push, call, pop, end order as every
    /// other Predicate here.
    /// </summary>
    static public Delegate Predicate_PlayerSoldier(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Predicate <PlayerSoldier> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		object[] objs = luafunc.PopValues(top);
		luafunc.EndPCall(top);
	    // As in every Predicate factory, objs[0] must be a boxed bool for this cast to succeed.
	    return (bool)objs[0];
	    };
	    return dele;
    }
    /// <summary>
    /// Action over PlayerSoldier; each invocation runs the captured Lua function once with the
    /// soldier as its only argument.
    /// </summary>
    static public Delegate Action_PlayerSoldier(LuaFunction func)
    {
        LuaFunction luafunc = func;
        Action <PlayerSoldier> dele = (param0) =>{
		int top=luafunc.BeginPCall();
        IntPtr l=luafunc.GetLuaState();
		LuaScriptMgr.PushObject(l,param0);
        
		luafunc.PCall(top,1);
		// EndPCall is the last step, so nothing touches the Lua state after the call is closed.
		luafunc.EndPCall(top);
	    };
	    return dele;
    }
}
