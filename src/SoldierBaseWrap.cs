/*
 * Exposes SoldierBase objects to Lua scripts. Register builds a table of four callable methods and
 * a table of 33 named fields, and hands both to LuaScriptMgr.RegisterLib under the name
 * "SoldierBase". Each field pairs a getter with a setter, so a script read or write runs the
 * matching get_ or set_ callback. Every one of those callbacks first resolves the receiver at
 * stack slot 1 through GetSoldier, which raises a Lua error when that slot holds no SoldierBase.
 * Getters push one value and report one result, while setters read the new value from slot 3 and
 * report none.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// 士兵基类的Lua绑定
/// </summary>
public class SoldierBaseWrap
{
    /// <summary>
    /// Static and read only by GetClassType, which pushes it back to Lua as the type of the wrapped
    /// class rather than as an instance.
    /// </summary>
    private static Type classType = typeof(SoldierBase);

    /// <summary>
    /// The string in each LuaMethod or LuaField entry is the exact key a script uses. Renaming one
    /// of these strings changes the script-side API while leaving the C# member untouched.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // "New" maps to the constructor wrapper rather than to a SoldierBase member. GetFamilyList
        // and GetSkillList expect the object as their only argument, as in soldier:GetSkillList().
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetFamilyList", new LuaCSFunction(GetFamilyList)),
            new LuaMethod("GetSkillList", new LuaCSFunction(GetSkillList)),
            new LuaMethod("New", new LuaCSFunction(_CreateSoldierBase)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };
        // Each entry names the getter first and the setter second, so every field here is both
        // readable and writable from Lua. Adding a field needs both callbacks written below plus
        // an entry in this table.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("BaseId", new LuaCSFunction(get_BaseId), new LuaCSFunction(set_BaseId)),
            new LuaField("Prefix", new LuaCSFunction(get_Prefix), new LuaCSFunction(set_Prefix)),
            new LuaField("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name)),
            new LuaField("Star", new LuaCSFunction(get_Star), new LuaCSFunction(set_Star)),
            new LuaField("MaxLv", new LuaCSFunction(get_MaxLv), new LuaCSFunction(set_MaxLv)),
            new LuaField("MaxStar", new LuaCSFunction(get_MaxStar), new LuaCSFunction(set_MaxStar)),
            new LuaField("Food", new LuaCSFunction(get_Food), new LuaCSFunction(set_Food)),
            new LuaField("CD", new LuaCSFunction(get_CD), new LuaCSFunction(set_CD)),
            new LuaField("FoodStep", new LuaCSFunction(get_FoodStep), new LuaCSFunction(set_FoodStep)),
            new LuaField("ProExp", new LuaCSFunction(get_ProExp), new LuaCSFunction(set_ProExp)),
            new LuaField("SkillId", new LuaCSFunction(get_SkillId), new LuaCSFunction(set_SkillId)),
            new LuaField("Item1Id", new LuaCSFunction(get_Item1Id), new LuaCSFunction(set_Item1Id)),
            new LuaField("Num1", new LuaCSFunction(get_Num1), new LuaCSFunction(set_Num1)),
            new LuaField("Item2Id", new LuaCSFunction(get_Item2Id), new LuaCSFunction(set_Item2Id)),
            new LuaField("Num2", new LuaCSFunction(get_Num2), new LuaCSFunction(set_Num2)),
            new LuaField("Item3Id", new LuaCSFunction(get_Item3Id), new LuaCSFunction(set_Item3Id)),
            new LuaField("Num3", new LuaCSFunction(get_Num3), new LuaCSFunction(set_Num3)),
            new LuaField("Item4Id", new LuaCSFunction(get_Item4Id), new LuaCSFunction(set_Item4Id)),
            new LuaField("Num4", new LuaCSFunction(get_Num4), new LuaCSFunction(set_Num4)),
            new LuaField("Item5Id", new LuaCSFunction(get_Item5Id), new LuaCSFunction(set_Item5Id)),
            new LuaField("Num5", new LuaCSFunction(get_Num5), new LuaCSFunction(set_Num5)),
            new LuaField("StarGold", new LuaCSFunction(get_StarGold), new LuaCSFunction(set_StarGold)),
            new LuaField("Diamond", new LuaCSFunction(get_Diamond), new LuaCSFunction(set_Diamond)),
            new LuaField("Show", new LuaCSFunction(get_Show), new LuaCSFunction(set_Show)),
            new LuaField("Set1", new LuaCSFunction(get_Set1), new LuaCSFunction(set_Set1)),
            new LuaField("Set1Star", new LuaCSFunction(get_Set1Star), new LuaCSFunction(set_Set1Star)),
            new LuaField("Set2", new LuaCSFunction(get_Set2), new LuaCSFunction(set_Set2)),
            new LuaField("Set2Star", new LuaCSFunction(get_Set2Star), new LuaCSFunction(set_Set2Star)),
            new LuaField("Set3", new LuaCSFunction(get_Set3), new LuaCSFunction(set_Set3)),
            new LuaField("Set3Star", new LuaCSFunction(get_Set3Star), new LuaCSFunction(set_Set3Star)),
            new LuaField("Set4", new LuaCSFunction(get_Set4), new LuaCSFunction(set_Set4)),
            new LuaField("Set4Star", new LuaCSFunction(get_Set4Star), new LuaCSFunction(set_Set4Star)),
            new LuaField("Family", new LuaCSFunction(get_Family), new LuaCSFunction(set_Family)),
        };
        LuaScriptMgr.RegisterLib(L, "SoldierBase", typeof(SoldierBase), methods, fields, typeof(SoldierBaseDB));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateSoldierBase(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which at entry equals the argument
        // count. SoldierBase.New() yields 0 and builds an object, while SoldierBase.New(5) yields
        // 1 and falls through to the error.
        int count = LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            SoldierBase soldier = new SoldierBase();
            LuaScriptMgr.PushObject(L, soldier);
            // Returning 1 tells Lua that the one value just pushed, the new instance, is the
            // call's result.
            return 1;
        }
        // Any argument count other than zero is rejected; the return 0 after it reports no
        // results.
        LuaDLL.luaL_error(L, "invalid arguments to method: SoldierBase.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type itself, so scripts get a value describing the class; the single
        // pushed value is why 1 is returned.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// 取出栈底的士兵对象，为空时报错
    /// </summary>
    private static SoldierBase GetSoldier(IntPtr L, string memberName)
    {
        // Slot 1 holds the receiver, the object whose field is being read or written, while the
        // setters below read their new value from slot 3.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        // A null object passes this cast as null and is handled by the check that follows.
        SoldierBase soldier = (SoldierBase)luaObject;
        if (soldier == null)
        {
            LuaTypes luaType = LuaDLL.lua_type(L, 1);
            // The message depends on what sits in slot 1. A Lua table means a script looked up a
            // member this binding does not have; anything else is reported as indexing a nil
            // value.
            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        // Every caller dereferences this result immediately, with no null check of its own.
        return soldier;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BaseId(IntPtr L)
    {
        // All getters share this shape: resolve the receiver by member name, read one property,
        // push it, and return 1 as the result count. The name string only feeds the error text in
        // GetSoldier.
        LuaScriptMgr.Push(L, GetSoldier(L, "BaseId").BaseId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Prefix(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Prefix").Prefix);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Name(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Name").Name);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Star").Star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxLv(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "MaxLv").MaxLv);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxStar(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "MaxStar").MaxStar);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Food(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Food").Food);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CD(IntPtr L)
    {
        // CD is pushed as stored; because set_CD assigns it without an int cast, a fractional
        // value comes back exactly as it was set.
        LuaScriptMgr.Push(L, GetSoldier(L, "CD").CD);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_FoodStep(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "FoodStep").FoodStep);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ProExp(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "ProExp").ProExp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SkillId(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "SkillId").SkillId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item1Id(IntPtr L)
    {
        // Item1Id/Num1 through Item5Id/Num5 are five parallel pairs served by identical getters. A
        // new pair needs its own getter, setter and field entry.
        LuaScriptMgr.Push(L, GetSoldier(L, "Item1Id").Item1Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Num1(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Num1").Num1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item2Id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Item2Id").Item2Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Num2(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Num2").Num2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item3Id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Item3Id").Item3Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Num3(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Num3").Num3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item4Id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Item4Id").Item4Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Num4(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Num4").Num4);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item5Id(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Item5Id").Item5Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Num5(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Num5").Num5);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_StarGold(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "StarGold").StarGold);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Diamond(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Diamond").Diamond);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Show(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Show").Show);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set1(IntPtr L)
    {
        // Set1 to Set4 and their Star counterparts follow the same pairing pattern as the item
        // fields, with one getter each.
        LuaScriptMgr.Push(L, GetSoldier(L, "Set1").Set1);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set1Star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set1Star").Set1Star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set2(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set2").Set2);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set2Star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set2Star").Set2Star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set3(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set3").Set3);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set3Star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set3Star").Set3Star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set4(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set4").Set4);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Set4Star(IntPtr L)
    {
        LuaScriptMgr.Push(L, GetSoldier(L, "Set4Star").Set4Star);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Family(IntPtr L)
    {
        // Family is pushed as a string and, like Prefix and Name, is written back through
        // GetString rather than GetNumber.
        LuaScriptMgr.Push(L, GetSoldier(L, "Family").Family);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_BaseId(IntPtr L)
    {
        // The new value is read from slot 3 as a Lua number (a double) and cast to int, which
        // truncates toward zero: 3.9 becomes 3 and -2.7 becomes -2. Returning 0 tells Lua the
        // setter leaves no results.
        GetSoldier(L, "BaseId").BaseId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Prefix(IntPtr L)
    {
        // Text fields use GetString, so the value is assigned as passed with no numeric
        // conversion.
        GetSoldier(L, "Prefix").Prefix = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Name(IntPtr L)
    {
        GetSoldier(L, "Name").Name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Star(IntPtr L)
    {
        // Star and MaxStar are written independently, and no check here keeps Star within MaxStar,
        // so any int the script passes is stored.
        GetSoldier(L, "Star").Star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MaxLv(IntPtr L)
    {
        GetSoldier(L, "MaxLv").MaxLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_MaxStar(IntPtr L)
    {
        GetSoldier(L, "MaxStar").MaxStar = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Food(IntPtr L)
    {
        GetSoldier(L, "Food").Food = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CD(IntPtr L)
    {
        // This is the only numeric setter without an int cast, so CD takes the double directly. A
        // value such as 1.5 is kept rather than truncated to 1.
        GetSoldier(L, "CD").CD = LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_FoodStep(IntPtr L)
    {
        GetSoldier(L, "FoodStep").FoodStep = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ProExp(IntPtr L)
    {
        GetSoldier(L, "ProExp").ProExp = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SkillId(IntPtr L)
    {
        GetSoldier(L, "SkillId").SkillId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item1Id(IntPtr L)
    {
        // Each item id and its count are written separately, so setting Item1Id without Num1
        // leaves the previous count in place.
        GetSoldier(L, "Item1Id").Item1Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Num1(IntPtr L)
    {
        GetSoldier(L, "Num1").Num1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item2Id(IntPtr L)
    {
        GetSoldier(L, "Item2Id").Item2Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Num2(IntPtr L)
    {
        GetSoldier(L, "Num2").Num2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item3Id(IntPtr L)
    {
        GetSoldier(L, "Item3Id").Item3Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Num3(IntPtr L)
    {
        GetSoldier(L, "Num3").Num3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item4Id(IntPtr L)
    {
        GetSoldier(L, "Item4Id").Item4Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Num4(IntPtr L)
    {
        GetSoldier(L, "Num4").Num4 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item5Id(IntPtr L)
    {
        GetSoldier(L, "Item5Id").Item5Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Num5(IntPtr L)
    {
        GetSoldier(L, "Num5").Num5 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_StarGold(IntPtr L)
    {
        GetSoldier(L, "StarGold").StarGold = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Diamond(IntPtr L)
    {
        GetSoldier(L, "Diamond").Diamond = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Show(IntPtr L)
    {
        GetSoldier(L, "Show").Show = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set1(IntPtr L)
    {
        // Uses the same truncating conversion as set_BaseId, so 2.5 stored into Set1 reads back as
        // 2.
        GetSoldier(L, "Set1").Set1 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set1Star(IntPtr L)
    {
        GetSoldier(L, "Set1Star").Set1Star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set2(IntPtr L)
    {
        GetSoldier(L, "Set2").Set2 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set2Star(IntPtr L)
    {
        GetSoldier(L, "Set2Star").Set2Star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set3(IntPtr L)
    {
        GetSoldier(L, "Set3").Set3 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set3Star(IntPtr L)
    {
        GetSoldier(L, "Set3Star").Set3Star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set4(IntPtr L)
    {
        GetSoldier(L, "Set4").Set4 = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Set4Star(IntPtr L)
    {
        GetSoldier(L, "Set4Star").Set4Star = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Family(IntPtr L)
    {
        GetSoldier(L, "Family").Family = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetFamilyList(IntPtr L)
    {
        // Exactly one argument, the object itself, is required, so the call must use colon syntax,
        // soldier:GetFamilyList(). Calling soldier.GetFamilyList() supplies no arguments and fails
        // here.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Fetches slot 1 as the receiver; "SoldierBase" is the type name reported if that slot
        // does not hold a usable object.
        SoldierBase soldier = (SoldierBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "SoldierBase");
        List<SoldierFamilyDB> familyList = soldier.GetFamilyList();
        // The list is pushed as a single object, and an empty list is still pushed and still
        // counts as the one result.
        LuaScriptMgr.PushObject(L, familyList);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSkillList(IntPtr L)
    {
        // Same argument rule and receiver lookup as GetFamilyList; only the list element type
        // differs, SkillDB here instead of SoldierFamilyDB.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SoldierBase soldier = (SoldierBase)LuaScriptMgr.GetNetObjectSelf(L, 1, "SoldierBase");
        List<SkillDB> skillList = soldier.GetSkillList();
        LuaScriptMgr.PushObject(L, skillList);
        return 1;
    }
}
