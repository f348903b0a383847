/*
 * Lets Lua scripts turn a Lua function into a C# delegate. Each static method here is a
 * Lua-callable entry point that takes the single Lua function argument from the Lua stack and
 * hands it to the DelegateFactory method of the same name, which returns a System.Delegate
 * wrapping it. The method then pushes that delegate back to Lua as its one return value. Every
 * method runs the same four steps in the same order: check the argument count, read index 1 as a
 * LuaFunction, build the delegate, push it. No method keeps state between calls, and the only
 * input each receives is the Lua state pointer.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactoryWrap
{
    /// <summary>
    /// The attribute ties this method to the LuaCSFunction signature (an IntPtr Lua state in, an
    /// int result count out) so native Lua code can call it as a callback. Ahead-of-time compiled
    /// platforms need such callbacks marked this way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_GiveNameDB(System.IntPtr L)
    {
        // Exactly one argument is expected. The check comes first so that index 1 is read only
        // after the argument count has been checked.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Lua stack indices start at 1 for the first argument, so index 1 holds the function the
        // Lua caller passed in.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory receives the LuaFunction and returns the wrapper typed as System.Delegate.
        // This method never calls the Lua function itself; it only packages it.
        System.Delegate obj = DelegateFactory.Action_GiveNameDB(func);
        // After the push the stack holds two values: the original argument at index 1 and the new
        // delegate on top.
        LuaScriptMgr.Push(L, obj);
        // Lua takes the top N stack values as results, where N is this return value. With the
        // function at index 1 and the delegate at index 2, returning 1 hands back only the
        // delegate.
        return 1;
    }

    /// <summary>
    /// Same shape as the method above; only the factory call differs. A change to how arguments are
    /// checked or read belongs in every sibling too.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_GiveNameDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The local is typed only as System.Delegate, so the compiler would accept any factory
        // method here. Keeping the call matched to this wrapper's own name is a manual duty.
        System.Delegate obj = DelegateFactory.Comparison_GiveNameDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Static and field-free, so nothing carries over from one Lua call to the next except whatever
    /// the factory itself may keep.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_ActivityEventData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_ActivityEventData(func);
        LuaScriptMgr.Push(L, obj);
        // The returned number counts pushed results, not success. Returning 0 would leave the new
        // delegate on the stack but unseen by the Lua caller.
        return 1;
    }

    /// <summary>
    /// L is the only C# parameter. The function to wrap is reached through the Lua state rather
    /// than passed as a managed argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_ActivityEventData(System.IntPtr L)
    {
        // A call with zero or several arguments must be stopped here, because the read below
        // assumes the first slot is the sole argument.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_ActivityEventData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The factory is called again on every invocation. A Lua script that needs the same wrapper
    /// repeatedly can keep the returned value instead of calling this again.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_ActivityEventData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_ActivityEventData(func);
        // Push receives a value typed System.Delegate, so overload resolution uses that static
        // type rather than the concrete delegate type the factory built.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Like its siblings, this method reads one stack slot and pushes one value, so the Lua stack
    /// grows by exactly one before the return.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_TaskDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Only the LuaFunction reaches the factory; L is not passed on, so the delegate is built
        // from the function object alone.
        System.Delegate obj = DelegateFactory.Predicate_TaskDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The attribute's type argument must stay LuaCSFunction, matching this method's IntPtr-in,
    /// int-out signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_TaskDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The steps run strictly in order, so the factory is reached only after this read has
        // returned.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_TaskDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Argument handling is identical to the other wrappers. This one differs only in which factory
    /// method builds the delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_TaskDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_TaskDB(func);
        LuaScriptMgr.Push(L, obj);
        // Example: Lua passes one function, so the stack is [function]. After the push it is
        // [function, delegate], and this 1 returns just the delegate.
        return 1;
    }

    /// <summary>
    /// This wrapper and the factory method it calls are linked only by the call inside it. Renaming
    /// one does not rename the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_GuideChildDB(System.IntPtr L)
    {
        // As in every wrapper here, the argument check is the first statement, so no stack read
        // happens before it.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_GuideChildDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The method does not call or inspect the Lua function, so a function with unsuitable
    /// parameters goes unnoticed at this point.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_GuideChildDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Once the push is done, this method itself holds no reference to obj.
        System.Delegate obj = DelegateFactory.Action_GuideChildDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Whatever the Lua caller passes is reached only through the stack helpers below, never
    /// through C# parameters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_GuideChildDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_GuideChildDB(func);
        LuaScriptMgr.Push(L, obj);
        // Returning 2 would also hand back the original function argument as an extra result,
        // since it still sits just below the delegate.
        return 1;
    }

    /// <summary>
    /// The wrapper's behaviour depends entirely on the factory method it names; the surrounding
    /// steps are shared unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_RewardInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory result goes straight to Push with no check in between, so whatever the
        // factory returns is what Lua receives.
        System.Delegate obj = DelegateFactory.Predicate_RewardInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The count of 1 in the check and the index 1 in the read below must stay in step, because the
    /// wrapper expects its one argument to be the function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_RewardInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_RewardInfo(func);
        // Pushes and the return value are paired: each push adds one result, and the returned
        // count must equal the number of pushes.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Check, read, build, push, return one result: the same sequence as above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_RewardInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Swapping this call for another factory method would still compile, because obj is only a
        // System.Delegate.
        System.Delegate obj = DelegateFactory.Comparison_RewardInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// A separate wrapper exists per factory method, so adding a new delegate kind means adding
    /// another method of this same shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_CardShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_CardShopData(func);
        LuaScriptMgr.Push(L, obj);
        // Lua receives exactly one value from this call: the wrapper built from its argument.
        return 1;
    }

    /// <summary>
    /// Nothing here depends on earlier calls, so the order in which Lua calls the wrappers does not
    /// matter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_CardShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Reading index 1 does not remove the argument from the stack, which is why the argument
        // still sits below the pushed delegate.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_CardShopData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Mirrors its siblings step for step; the only varying token is the factory method name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_CardShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_CardShopData(func);
        LuaScriptMgr.Push(L, obj);
        // The count stays at 1 whatever the factory built, since exactly one value was pushed.
        return 1;
    }

    /// <summary>
    /// The single IntPtr parameter is the Lua state shared by every helper call in this method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_ItemData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The LuaFunction read just above is the factory's only input.
        System.Delegate obj = DelegateFactory.Predicate_ItemData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The argument check must stay ahead of the read, as in the other wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_ItemData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_ItemData(func);
        // Push places the delegate on top of the stack, where the return count of 1 selects it.
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The three wrappers in each group here share one pattern and vary only in the factory call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_ItemData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // obj carries no static delegate type beyond System.Delegate, so callers on the Lua side
        // get whatever concrete type the factory chose.
        System.Delegate obj = DelegateFactory.Comparison_ItemData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Static, with no instance fields, so it can be registered and called without creating a
    /// DelegateFactoryWrap object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_SoldierFamilyDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_SoldierFamilyDB(func);
        LuaScriptMgr.Push(L, obj);
        // One pushed value, so one result.
        return 1;
    }

    /// <summary>
    /// Same four steps; changing only this method would make it behave differently from its
    /// siblings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_SoldierFamilyDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Index 1 is the first and only argument, already confirmed by the count check.
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_SoldierFamilyDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Like the others, this method neither stores nor calls the Lua function; it only turns it
    /// into a delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_SoldierFamilyDB(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory call is the only line that differs from the neighbouring wrappers.
        System.Delegate obj = DelegateFactory.Comparison_SoldierFamilyDB(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The attribute and the private static signature together let native code call this method
    /// directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_CommonItem(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_CommonItem(func);
        LuaScriptMgr.Push(L, obj);
        // Return count matches the single push above it.
        return 1;
    }

    /// <summary>
    /// The argument count is verified before anything is read from L.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_CommonItem(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The built delegate is handed straight on without being kept in this class.
        System.Delegate obj = DelegateFactory.Action_CommonItem(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same structure as every wrapper above, with its own factory method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_CommonItem(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_CommonItem(func);
        LuaScriptMgr.Push(L, obj);
        // The delegate pushed above is the only result Lua sees.
        return 1;
    }

    /// <summary>
    /// The wrapper depends only on L and the factory, with no shared fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_NetCardBuy(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The name-matched factory method builds the delegate from the one LuaFunction.
        System.Delegate obj = DelegateFactory.Predicate_NetCardBuy(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same sequence: count check, read index 1, build, push, return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_NetCardBuy(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_NetCardBuy(func);
        LuaScriptMgr.Push(L, obj);
        // Exactly one result returns to the Lua caller.
        return 1;
    }

    /// <summary>
    /// Mirrors its siblings exactly except for the factory method named below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_NetCardBuy(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The value is typed only System.Delegate, so keeping this call matched to the method name
        // is a manual duty.
        System.Delegate obj = DelegateFactory.Comparison_NetCardBuy(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The check, read, build, push order here is the same as in every other wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_EventDelegate(System.IntPtr L)
    {
        // Reading index 1 is valid only once this check has confirmed there is exactly one
        // argument.
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_EventDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Behaves like the other wrappers; nothing specific to this delegate kind happens outside the
    /// factory.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_EventDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_EventDelegate(func);
        LuaScriptMgr.Push(L, obj);
        // One push, one result.
        return 1;
    }

    /// <summary>
    /// The argument count is checked first, as everywhere in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_EventDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Only this factory call sets this wrapper apart from its neighbours.
        System.Delegate obj = DelegateFactory.Comparison_EventDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// No state is shared with the other wrappers beyond the Lua state each receives.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_MailData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Predicate_MailData(func);
        LuaScriptMgr.Push(L, obj);
        // The returned count must match the single push.
        return 1;
    }

    /// <summary>
    /// Same steps as its siblings, with its own factory method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_MailData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The LuaFunction from index 1 is the factory's only input.
        System.Delegate obj = DelegateFactory.Action_MailData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Identical structure to the wrappers above it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_MailData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_MailData(func);
        LuaScriptMgr.Push(L, obj);
        // Lua receives only the delegate; the original argument stays below it and is not
        // returned.
        return 1;
    }

    /// <summary>
    /// The argument check runs before any stack read, as required for the read of index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_ArenaShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory method is selected by name at compile time; obj's static type gives no
        // further check.
        System.Delegate obj = DelegateFactory.Predicate_ArenaShopData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same pattern; a change to the steps should be applied to every wrapper alike.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_ArenaShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_ArenaShopData(func);
        LuaScriptMgr.Push(L, obj);
        // The count matches the one push above.
        return 1;
    }

    /// <summary>
    /// Builds nothing itself; the work is delegated to the named factory method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_ArenaShopData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_ArenaShopData(func);
        LuaScriptMgr.Push(L, obj);
        // The delegate on top of the stack is the single result.
        return 1;
    }

    /// <summary>
    /// The count check first, then the read, as in every wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_SoldierFamilyInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Only the function object reaches the factory, not the Lua state.
        System.Delegate obj = DelegateFactory.Predicate_SoldierFamilyInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same four-step shape as its siblings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_SoldierFamilyInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_SoldierFamilyInfo(func);
        LuaScriptMgr.Push(L, obj);
        // One pushed value, one returned result.
        return 1;
    }

    /// <summary>
    /// The only difference from its neighbours is the factory method called.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_SoldierFamilyInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_SoldierFamilyInfo(func);
        LuaScriptMgr.Push(L, obj);
        // The returned count selects just the pushed delegate.
        return 1;
    }

    /// <summary>
    /// The argument check guards the read of index 1 below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_SoldierAddInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory result goes to Push unchanged.
        System.Delegate obj = DelegateFactory.Predicate_SoldierAddInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Static and stateless like every wrapper here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_SoldierAddInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_SoldierAddInfo(func);
        LuaScriptMgr.Push(L, obj);
        // Return count equals the number of pushes: one.
        return 1;
    }

    /// <summary>
    /// Same sequence as the wrappers above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_SoldierAddInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The name-matched factory call is the only varying line.
        System.Delegate obj = DelegateFactory.Comparison_SoldierAddInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The count check comes before any read from L.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_AttributesInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The one LuaFunction argument is the factory's sole input.
        System.Delegate obj = DelegateFactory.Predicate_AttributesInfo(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Identical steps to its siblings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_AttributesInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_AttributesInfo(func);
        LuaScriptMgr.Push(L, obj);
        // One result returns to Lua.
        return 1;
    }

    /// <summary>
    /// Differs from the neighbouring wrappers only in the factory call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_AttributesInfo(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_AttributesInfo(func);
        LuaScriptMgr.Push(L, obj);
        // The pushed delegate is the single returned value.
        return 1;
    }

    /// <summary>
    /// Argument checking precedes the stack read, as everywhere here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_EquipmentData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory builds the delegate; this wrapper only passes values through.
        System.Delegate obj = DelegateFactory.Predicate_EquipmentData(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same pattern as the wrappers above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_EquipmentData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_EquipmentData(func);
        LuaScriptMgr.Push(L, obj);
        // The count matches the single push.
        return 1;
    }

    /// <summary>
    /// Only the factory method name distinguishes this wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_EquipmentData(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_EquipmentData(func);
        LuaScriptMgr.Push(L, obj);
        // Lua gets back just the delegate.
        return 1;
    }

    /// <summary>
    /// Checks, reads, builds and pushes in the same order as its siblings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Predicate_PlayerSoldier(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The one argument read above is the factory's only input.
        System.Delegate obj = DelegateFactory.Predicate_PlayerSoldier(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same steps; nothing outside the factory call is specific to this wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_PlayerSoldier(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Action_PlayerSoldier(func);
        LuaScriptMgr.Push(L, obj);
        // One push, one result.
        return 1;
    }

    /// <summary>
    /// Stateless and structured like every other wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Comparison_PlayerSoldier(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.Comparison_PlayerSoldier(func);
        LuaScriptMgr.Push(L, obj);
        // The delegate on top of the stack is the one returned value.
        return 1;
    }

    /// <summary>
    /// This wrapper has no Predicate or Comparison counterpart here, but its steps are the same as
    /// the grouped wrappers above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Action_NetEventBase(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Like the others, the factory receives only the LuaFunction read from index 1.
        System.Delegate obj = DelegateFactory.Action_NetEventBase(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same four steps as every wrapper; only the factory method differs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EventDelegate_Callback(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory builds the wrapper; this method neither calls nor stores the Lua function.
        System.Delegate obj = DelegateFactory.EventDelegate_Callback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The shape is unchanged: one argument checked and read, one delegate pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Camera_CameraCallback(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // obj is typed only System.Delegate, so matching this call to the wrapper's name is a
        // manual duty.
        System.Delegate obj = DelegateFactory.Camera_CameraCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The argument check and read work as in the wrappers above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AudioClip_PCMReaderCallback(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The named factory method alone decides what kind of delegate Lua receives.
        System.Delegate obj = DelegateFactory.AudioClip_PCMReaderCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same sequence as its siblings: check, read, build, push, return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AudioClip_PCMSetPositionCallback(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.AudioClip_PCMSetPositionCallback(func);
        LuaScriptMgr.Push(L, obj);
        // One pushed value, so the count is 1.
        return 1;
    }

    /// <summary>
    /// No state is kept between calls; each invocation goes to the factory again.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Application_LogCallback(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The factory's result is pushed without further handling.
        System.Delegate obj = DelegateFactory.Application_LogCallback(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// The argument count is checked before index 1 is read, as in every wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_GetKeyStateFunc(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Only the LuaFunction reaches the factory; L stays in this method.
        System.Delegate obj = DelegateFactory.UICamera_GetKeyStateFunc(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Identical in structure to the neighbouring wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_GetAxisFunc(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.UICamera_GetAxisFunc(func);
        LuaScriptMgr.Push(L, obj);
        // Exactly one result, the delegate, is handed back.
        return 1;
    }

    /// <summary>
    /// Same pattern; the factory call is the only varying line.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_OnScreenResize(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.UICamera_OnScreenResize(func);
        LuaScriptMgr.Push(L, obj);
        // The returned count matches the single push.
        return 1;
    }

    /// <summary>
    /// Checks and reads its one argument exactly as the other wrappers do.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_OnCustomInput(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // Whatever the factory returns is what Lua receives.
        System.Delegate obj = DelegateFactory.UICamera_OnCustomInput(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Same four steps as every wrapper in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_VoidDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.UICamera_VoidDelegate(func);
        LuaScriptMgr.Push(L, obj);
        // The delegate on top of the stack is the single result.
        return 1;
    }

    /// <summary>
    /// Argument handling matches the wrappers above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_BoolDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        // The name-matched factory method builds the delegate from the one argument.
        System.Delegate obj = DelegateFactory.UICamera_BoolDelegate(func);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Stateless, like each wrapper here; only the factory call differs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_FloatDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.UICamera_FloatDelegate(func);
        LuaScriptMgr.Push(L, obj);
        // One push, one returned result.
        return 1;
    }

    /// <summary>
    /// The last wrapper follows the same sequence as all the others: check one argument, read it as
    /// a LuaFunction, build a delegate through the factory, push it, and return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UICamera_VectorDelegate(System.IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 1);
        System.Delegate obj = DelegateFactory.UICamera_VectorDelegate(func);
        LuaScriptMgr.Push(L, obj);
        // Lua receives just the delegate; the original argument below it is not among the results.
        return 1;
    }
}
