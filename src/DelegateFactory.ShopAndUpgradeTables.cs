/*
 * Wraps a Lua function in a typed .NET delegate (Action, Predicate or Comparison) for each of a
 * set of game data types, so .NET code that takes these delegate types can call into Lua. Each
 * factory method captures the LuaFunction in a lambda. Every invocation marks the Lua stack with
 * BeginPCall, pushes its arguments through LuaScriptMgr.PushObject and calls PCall with the
 * argument count. Predicate and Comparison wrappers then read results with PopValues before
 * EndPCall closes the call with the same mark. The methods share no state apart from the captured
 * function, and each result is returned as the untyped Delegate base class.
 */
using System;
using LuaInterface;
using UnityEngine;

public static partial class DelegateFactory
{
    /// <summary>
    /// Builds an Action over CopiesDB that forwards each object to func and ignores anything Lua
    /// returns. The LuaFunction is captured by the lambda, so it must stay usable for as long as
    /// the returned delegate is held and invoked.
    /// </summary>
    public static Delegate Action_CopiesDB(LuaFunction func)
    {
        Action<CopiesDB> a = (CopiesDB param0) =>
        {
            // The stack mark returned here is passed unchanged to PCall and EndPCall, so every
            // step of this one call is measured against the same position.
            int top = func.BeginPCall();
            // The state pointer is fetched on each invocation, not when the delegate is built, so
            // the push goes to whatever state func reports at call time.
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // The 1 is the count of values pushed just above, one per delegate parameter; it must
            // change together with the number of PushObject calls.
            func.PCall(top, 1);
            // An Action has no result, so there is no PopValues step; EndPCall receives the same
            // mark taken at the start.
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over CopiesDB whose ordering comes from Lua: a negative result means
    /// param0 sorts before param1, zero means equal and positive means after, following the
    /// Comparison contract.
    /// </summary>
    public static Delegate Comparison_CopiesDB(LuaFunction func)
    {
        Comparison<CopiesDB> c = (CopiesDB param0, CopiesDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            // The second argument is pushed after the first, so the Lua function sees param0 as
            // its first parameter and param1 as its second.
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            // Results are read before EndPCall, which takes the same mark and closes the call, so
            // this order must be kept.
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Convert.ToInt32 accepts any boxed numeric value and rounds fractions to the nearest
            // integer, with ties going to the even one. So 0.5 becomes 0 (equal), 1.5 becomes 2
            // and -0.4 becomes 0. A null first value converts to 0 and a boolean true to 1.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }

    /// <summary>
    /// Builds a Predicate over CompositeData in which the Lua function decides, item by item,
    /// whether it matches.
    /// </summary>
    public static Delegate Predicate_CompositeData(LuaFunction func)
    {
        Predicate<CompositeData> a = (CompositeData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // The cast unboxes objs[0] directly, so the Lua function must return a boolean as its
            // first result. A numeric result such as 1 throws InvalidCastException instead of
            // counting as true, and the array must hold at least one value for index 0 to exist.
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over CompositeData: push one value, run the call, close it at the saved
    /// mark.
    /// </summary>
    public static Delegate Action_CompositeData(LuaFunction func)
    {
        Action<CompositeData> a = (CompositeData param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over CompositeData, ordering two items by the first value Lua returns.
    /// </summary>
    public static Delegate Comparison_CompositeData(LuaFunction func)
    {
        Comparison<CompositeData> c = (CompositeData param0, CompositeData param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Convert.ToInt32 throws OverflowException for values outside the int range, so a Lua
            // comparator returning 3e9 fails here. Returning -1, 0 or 1 keeps within range.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }

    /// <summary>
    /// Builds a Predicate over ReChargeRewardDB. Because the return type is Delegate, callers must
    /// cast it back to Predicate&lt;ReChargeRewardDB&gt; to invoke it directly rather than through
    /// DynamicInvoke.
    /// </summary>
    public static Delegate Predicate_ReChargeRewardDB(LuaFunction func)
    {
        Predicate<ReChargeRewardDB> a = (ReChargeRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            // PopValues is given the mark from BeginPCall, so the results are located relative to
            // where this call began on the stack.
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over ReChargeRewardDB that runs the Lua function once per invocation with
    /// the object as its only argument.
    /// </summary>
    public static Delegate Action_ReChargeRewardDB(LuaFunction func)
    {
        Action<ReChargeRewardDB> a = (ReChargeRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over ReChargeRewardDB, passing both objects to Lua in the order the
    /// caller supplied them.
    /// </summary>
    public static Delegate Comparison_ReChargeRewardDB(LuaFunction func)
    {
        Comparison<ReChargeRewardDB> c = (ReChargeRewardDB param0, ReChargeRewardDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Only the first returned value is used; if Lua returns several, the rest in objs are
            // ignored.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }

    /// <summary>
    /// Builds a Predicate over DiamondShopDB. Each call to this factory wraps the given func in a
    /// new lambda, so calling it twice with the same function gives two separate delegate
    /// instances.
    /// </summary>
    public static Delegate Predicate_DiamondShopDB(LuaFunction func)
    {
        Predicate<DiamondShopDB> a = (DiamondShopDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Only objs[0] decides the answer: true keeps the item and false rejects it. Any
            // further returned values have no effect.
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over DiamondShopDB that pushes one value and reads no results back.
    /// </summary>
    public static Delegate Action_DiamondShopDB(LuaFunction func)
    {
        Action<DiamondShopDB> a = (DiamondShopDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over DiamondShopDB from a two-argument Lua call.
    /// </summary>
    public static Delegate Comparison_DiamondShopDB(LuaFunction func)
    {
        Comparison<DiamondShopDB> c = (DiamondShopDB param0, DiamondShopDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // Worked case: if Lua returns 2 for (x, y), the conversion gives 2, so x is ordered
            // after y. A return of -2 orders x first.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }

    /// <summary>
    /// Builds a Predicate over DiamondInfoDB that pushes one argument, calls with a count of 1 and
    /// expects a boolean back.
    /// </summary>
    public static Delegate Predicate_DiamondInfoDB(LuaFunction func)
    {
        Predicate<DiamondInfoDB> a = (DiamondInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over DiamondInfoDB. The only state the lambda captures is func, so every
    /// invocation shares that single Lua function.
    /// </summary>
    public static Delegate Action_DiamondInfoDB(LuaFunction func)
    {
        Action<DiamondInfoDB> a = (DiamondInfoDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over DiamondInfoDB. Two items go in, and the first Lua result becomes
    /// the int ordering.
    /// </summary>
    public static Delegate Comparison_DiamondInfoDB(LuaFunction func)
    {
        Comparison<DiamondInfoDB> c = (DiamondInfoDB param0, DiamondInfoDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over NotificationDB whose result is the unboxed first Lua return value.
    /// </summary>
    public static Delegate Predicate_NotificationDB(LuaFunction func)
    {
        Predicate<NotificationDB> a = (NotificationDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // If Lua returns true, the delegate returns true. If it returns a number or string
            // instead, the unboxing cast throws rather than converting.
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over NotificationDB. Whatever the Lua call returns is never read on the
    /// .NET side.
    /// </summary>
    public static Delegate Action_NotificationDB(LuaFunction func)
    {
        Action<NotificationDB> a = (NotificationDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over NotificationDB, pushing param0 then param1 so the argument order in
    /// Lua matches the .NET call.
    /// </summary>
    public static Delegate Comparison_NotificationDB(LuaFunction func)
    {
        Comparison<NotificationDB> c = (NotificationDB param0, NotificationDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over LotteryItemDB, with one argument pushed and one boolean expected
    /// back.
    /// </summary>
    public static Delegate Predicate_LotteryItemDB(LuaFunction func)
    {
        Predicate<LotteryItemDB> a = (LotteryItemDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over LotteryItemDB. Since nothing is popped, the .NET side gets no result
    /// from Lua.
    /// </summary>
    public static Delegate Action_LotteryItemDB(LuaFunction func)
    {
        Action<LotteryItemDB> a = (LotteryItemDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over LotteryItemDB. objs holds however many values Lua returned, and
    /// only index 0 is converted.
    /// </summary>
    public static Delegate Comparison_LotteryItemDB(LuaFunction func)
    {
        Comparison<LotteryItemDB> c = (LotteryItemDB param0, LotteryItemDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over LotteryEquipmentDB, following the same push, call, pop and end order
    /// as the other predicate wrappers.
    /// </summary>
    public static Delegate Predicate_LotteryEquipmentDB(LuaFunction func)
    {
        Predicate<LotteryEquipmentDB> a = (LotteryEquipmentDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over LotteryEquipmentDB whose captured func is reused by every invocation
    /// of the returned delegate.
    /// </summary>
    public static Delegate Action_LotteryEquipmentDB(LuaFunction func)
    {
        Action<LotteryEquipmentDB> a = (LotteryEquipmentDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over LotteryEquipmentDB using a two-argument Lua call.
    /// </summary>
    public static Delegate Comparison_LotteryEquipmentDB(LuaFunction func)
    {
        Comparison<LotteryEquipmentDB> c = (LotteryEquipmentDB param0, LotteryEquipmentDB param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // A result of -1 places param0 ahead of param1, 1 places it after, and 0 reports the
            // two as equal.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }

    /// <summary>
    /// Builds a Predicate over TribeBossCopies. Lua's boolean answer is returned unchanged.
    /// </summary>
    public static Delegate Predicate_TribeBossCopies(LuaFunction func)
    {
        Predicate<TribeBossCopies> a = (TribeBossCopies param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over TribeBossCopies: a single push and a call with a count of 1.
    /// </summary>
    public static Delegate Action_TribeBossCopies(LuaFunction func)
    {
        Action<TribeBossCopies> a = (TribeBossCopies param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over TribeBossCopies in which the order is decided entirely by the Lua
    /// function.
    /// </summary>
    public static Delegate Comparison_TribeBossCopies(LuaFunction func)
    {
        Comparison<TribeBossCopies> c = (TribeBossCopies param0, TribeBossCopies param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over FightPacksDB whose first Lua result must be a boolean.
    /// </summary>
    public static Delegate Predicate_FightPacksDB(LuaFunction func)
    {
        Predicate<FightPacksDB> a = (FightPacksDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over FightPacksDB that runs the Lua function for its effects only.
    /// </summary>
    public static Delegate Action_FightPacksDB(LuaFunction func)
    {
        Action<FightPacksDB> a = (FightPacksDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over FightPacksDB, with the first result converted through
    /// Convert.ToInt32.
    /// </summary>
    public static Delegate Comparison_FightPacksDB(LuaFunction func)
    {
        Comparison<FightPacksDB> c = (FightPacksDB param0, FightPacksDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over ChargingDB that expects one boolean result.
    /// </summary>
    public static Delegate Predicate_ChargingDB(LuaFunction func)
    {
        Predicate<ChargingDB> a = (ChargingDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over ChargingDB with one argument and no results read back.
    /// </summary>
    public static Delegate Action_ChargingDB(LuaFunction func)
    {
        Action<ChargingDB> a = (ChargingDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over ChargingDB. A fractional result such as 2.5 rounds to 2.
    /// </summary>
    public static Delegate Comparison_ChargingDB(LuaFunction func)
    {
        Comparison<ChargingDB> c = (ChargingDB param0, ChargingDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over UpgradeBase. Lua's verdict on each object becomes the match result.
    /// </summary>
    public static Delegate Predicate_UpgradeBase(LuaFunction func)
    {
        Predicate<UpgradeBase> a = (UpgradeBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over UpgradeBase that pushes the object and calls the Lua function once.
    /// </summary>
    public static Delegate Action_UpgradeBase(LuaFunction func)
    {
        Action<UpgradeBase> a = (UpgradeBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over UpgradeBase that pushes both arguments before a call with a count
    /// of 2.
    /// </summary>
    public static Delegate Comparison_UpgradeBase(LuaFunction func)
    {
        Comparison<UpgradeBase> c = (UpgradeBase param0, UpgradeBase param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over LoadingSoldierInfo whose boolean is read from the first popped
    /// value.
    /// </summary>
    public static Delegate Predicate_LoadingSoldierInfo(LuaFunction func)
    {
        Predicate<LoadingSoldierInfo> a = (LoadingSoldierInfo param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over LoadingSoldierInfo. There is no PopValues step, so nothing is returned
    /// to the caller.
    /// </summary>
    public static Delegate Action_LoadingSoldierInfo(LuaFunction func)
    {
        Action<LoadingSoldierInfo> a = (LoadingSoldierInfo param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over LoadingSoldierInfo in which a null first result converts to 0 and
    /// counts as equal.
    /// </summary>
    public static Delegate Comparison_LoadingSoldierInfo(LuaFunction func)
    {
        Comparison<LoadingSoldierInfo> c = (LoadingSoldierInfo param0, LoadingSoldierInfo param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over MonsterBase, with one argument in and a boolean out.
    /// </summary>
    public static Delegate Predicate_MonsterBase(LuaFunction func)
    {
        Predicate<MonsterBase> a = (MonsterBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over MonsterBase that forwards each invocation's argument to Lua.
    /// </summary>
    public static Delegate Action_MonsterBase(LuaFunction func)
    {
        Action<MonsterBase> a = (MonsterBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over MonsterBase from a two-argument Lua call with an int result.
    /// </summary>
    public static Delegate Comparison_MonsterBase(LuaFunction func)
    {
        Comparison<MonsterBase> c = (MonsterBase param0, MonsterBase param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over SpecialGroupBase that requires a boolean as the first Lua result.
    /// </summary>
    public static Delegate Predicate_SpecialGroupBase(LuaFunction func)
    {
        Predicate<SpecialGroupBase> a = (SpecialGroupBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over SpecialGroupBase that runs one push and one call per invocation.
    /// </summary>
    public static Delegate Action_SpecialGroupBase(LuaFunction func)
    {
        Action<SpecialGroupBase> a = (SpecialGroupBase param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over SpecialGroupBase that uses only the first Lua result.
    /// </summary>
    public static Delegate Comparison_SpecialGroupBase(LuaFunction func)
    {
        Comparison<SpecialGroupBase> c = (SpecialGroupBase param0, SpecialGroupBase param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over SoldierCompoundCost whose result is decided by Lua for each item
    /// passed.
    /// </summary>
    public static Delegate Predicate_SoldierCompoundCost(LuaFunction func)
    {
        Predicate<SoldierCompoundCost> a = (SoldierCompoundCost param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over SoldierCompoundCost. Lua return values are not read.
    /// </summary>
    public static Delegate Action_SoldierCompoundCost(LuaFunction func)
    {
        Action<SoldierCompoundCost> a = (SoldierCompoundCost param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over SoldierCompoundCost, pushing param0 then param1.
    /// </summary>
    public static Delegate Comparison_SoldierCompoundCost(LuaFunction func)
    {
        Comparison<SoldierCompoundCost> c = (SoldierCompoundCost param0, SoldierCompoundCost param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over SoldierUpgrade that returns the unboxed first value Lua returns.
    /// </summary>
    public static Delegate Predicate_SoldierUpgrade(LuaFunction func)
    {
        Predicate<SoldierUpgrade> a = (SoldierUpgrade param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over SoldierUpgrade that reads the state pointer afresh on each invocation.
    /// </summary>
    public static Delegate Action_SoldierUpgrade(LuaFunction func)
    {
        Action<SoldierUpgrade> a = (SoldierUpgrade param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over SoldierUpgrade. A result of -0.4 rounds to 0 and counts as equal.
    /// </summary>
    public static Delegate Comparison_SoldierUpgrade(LuaFunction func)
    {
        Comparison<SoldierUpgrade> c = (SoldierUpgrade param0, SoldierUpgrade param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over PlayerUpgradeExp, with one argument in and a boolean out.
    /// </summary>
    public static Delegate Predicate_PlayerUpgradeExp(LuaFunction func)
    {
        Predicate<PlayerUpgradeExp> a = (PlayerUpgradeExp param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over PlayerUpgradeExp that calls into Lua once per invocation.
    /// </summary>
    public static Delegate Action_PlayerUpgradeExp(LuaFunction func)
    {
        Action<PlayerUpgradeExp> a = (PlayerUpgradeExp param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over PlayerUpgradeExp whose results must stay within int range to
    /// convert.
    /// </summary>
    public static Delegate Comparison_PlayerUpgradeExp(LuaFunction func)
    {
        Comparison<PlayerUpgradeExp> c = (PlayerUpgradeExp param0, PlayerUpgradeExp param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over Artillery that requires a boolean first result from Lua.
    /// </summary>
    public static Delegate Predicate_Artillery(LuaFunction func)
    {
        Predicate<Artillery> a = (Artillery param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over Artillery, with the object pushed as the single Lua argument.
    /// </summary>
    public static Delegate Action_Artillery(LuaFunction func)
    {
        Action<Artillery> a = (Artillery param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over Artillery that converts the first Lua result to an int ordering.
    /// </summary>
    public static Delegate Comparison_Artillery(LuaFunction func)
    {
        Comparison<Artillery> c = (Artillery param0, Artillery param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over FriendApplyRewardDB whose result comes from the popped value at
    /// index 0.
    /// </summary>
    public static Delegate Predicate_FriendApplyRewardDB(LuaFunction func)
    {
        Predicate<FriendApplyRewardDB> a = (FriendApplyRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over FriendApplyRewardDB. There is no result, so the mark goes straight
    /// from PCall to EndPCall.
    /// </summary>
    public static Delegate Action_FriendApplyRewardDB(LuaFunction func)
    {
        Action<FriendApplyRewardDB> a = (FriendApplyRewardDB param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over FriendApplyRewardDB. A boolean true returned from Lua converts to 1
    /// and orders param0 after param1.
    /// </summary>
    public static Delegate Comparison_FriendApplyRewardDB(LuaFunction func)
    {
        Comparison<FriendApplyRewardDB> c = (FriendApplyRewardDB param0, FriendApplyRewardDB param1) =>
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
        return c;
    }

    /// <summary>
    /// Builds a Predicate over UpgradeCost that pushes one argument and expects one boolean back.
    /// </summary>
    public static Delegate Predicate_UpgradeCost(LuaFunction func)
    {
        Predicate<UpgradeCost> a = (UpgradeCost param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            return (bool)objs[0];
        };
        return a;
    }

    /// <summary>
    /// Builds an Action over UpgradeCost that runs the Lua function for its effects only.
    /// </summary>
    public static Delegate Action_UpgradeCost(LuaFunction func)
    {
        Action<UpgradeCost> a = (UpgradeCost param0) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            func.PCall(top, 1);
            func.EndPCall(top);
        };
        return a;
    }

    /// <summary>
    /// Builds a Comparison over UpgradeCost that pushes two arguments, calls with a count of 2 and
    /// converts the first result.
    /// </summary>
    public static Delegate Comparison_UpgradeCost(LuaFunction func)
    {
        Comparison<UpgradeCost> c = (UpgradeCost param0, UpgradeCost param1) =>
        {
            int top = func.BeginPCall();
            IntPtr l = func.GetLuaState();
            LuaScriptMgr.PushObject(l, param0);
            LuaScriptMgr.PushObject(l, param1);
            func.PCall(top, 2);
            object[] objs = func.PopValues(top);
            func.EndPCall(top);
            // For example, a Lua result of 1.5 becomes 2 here, so param0 is ordered after param1.
            return Convert.ToInt32(objs[0]);
        };
        return c;
    }
}
