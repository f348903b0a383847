/*
 * Exposes a List<GuideDB> to Lua scripts through LuaInterface: Register builds tables of named
 * callbacks and property accessors and hands them to LuaScriptMgr.RegisterLib under the Lua name
 * List_GuideDB. Each callback reads its arguments from the Lua stack, with the list itself at
 * position 1. It calls the matching List<GuideDB> member, pushes any result back and returns how
 * many values it pushed. Overloads are picked mainly by the argument count from lua_gettop, and a
 * count with no match raises a Lua error. Lua functions given where a predicate, action or
 * comparison is expected are wrapped in C# delegates that call back into Lua for each element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

public class List_GuideDBWrap
{
    /// <summary>
    /// Cached once for the class and returned by GetClassType, so Lua can obtain the System.Type of
    /// the wrapped list.
    /// </summary>
    private static Type classType = typeof(List<GuideDB>);

    public static void Register(IntPtr L)
    {
        // Maps each Lua-visible name to its callback. "New" maps to the constructor callback, and
        // the indexer is exposed as the ordinary methods get_Item and set_Item, which take the
        // index as their second argument.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Add", Add),
            new LuaMethod("AddRange", AddRange),
            new LuaMethod("AsReadOnly", AsReadOnly),
            new LuaMethod("BinarySearch", BinarySearch),
            new LuaMethod("Clear", Clear),
            new LuaMethod("Contains", Contains),
            new LuaMethod("CopyTo", CopyTo),
            new LuaMethod("Exists", Exists),
            new LuaMethod("Find", Find),
            new LuaMethod("FindAll", FindAll),
            new LuaMethod("FindIndex", FindIndex),
            new LuaMethod("FindLast", FindLast),
            new LuaMethod("FindLastIndex", FindLastIndex),
            new LuaMethod("ForEach", ForEach),
            new LuaMethod("GetEnumerator", GetEnumerator),
            new LuaMethod("GetRange", GetRange),
            new LuaMethod("IndexOf", IndexOf),
            new LuaMethod("Insert", Insert),
            new LuaMethod("InsertRange", InsertRange),
            new LuaMethod("LastIndexOf", LastIndexOf),
            new LuaMethod("Remove", Remove),
            new LuaMethod("RemoveAll", RemoveAll),
            new LuaMethod("RemoveAt", RemoveAt),
            new LuaMethod("RemoveRange", RemoveRange),
            new LuaMethod("Reverse", Reverse),
            new LuaMethod("Sort", Sort),
            new LuaMethod("ToArray", ToArray),
            new LuaMethod("TrimExcess", TrimExcess),
            new LuaMethod("TrueForAll", TrueForAll),
            new LuaMethod("get_Item", get_Item),
            new LuaMethod("set_Item", set_Item),
            new LuaMethod("New", _CreateList_GuideDB),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Capacity gets both a getter and a setter. Count gets a null setter, so Lua can only read
        // it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Capacity", get_Capacity, set_Capacity),
            new LuaField("Count", get_Count, null),
        };

        // Registers both tables under the Lua name List_GuideDB, tied to the List<GuideDB> type.
        LuaScriptMgr.RegisterLib(L, "List_GuideDB", typeof(List<GuideDB>), methods, fields, typeof(object));
    }

    /// <summary>
    /// Instance callbacks expect the list as the first stack value, which is what colon syntax such
    /// as list:Add(x) supplies.
    /// </summary>
    private static List<GuideDB> GetSelf(IntPtr L)
    {
        return (List<GuideDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<GuideDB>");
    }

    private static GuideDB GetItem(IntPtr L, int stackPos)
    {
        return (GuideDB)LuaScriptMgr.GetNetObject(L, stackPos, typeof(GuideDB));
    }

    private static IComparer<GuideDB> GetComparer(IntPtr L, int stackPos)
    {
        return (IComparer<GuideDB>)LuaScriptMgr.GetNetObject(L, stackPos, typeof(IComparer<GuideDB>));
    }

    private static IEnumerable<GuideDB> GetEnumerable(IntPtr L, int stackPos)
    {
        return (IEnumerable<GuideDB>)LuaScriptMgr.GetNetObject(L, stackPos, typeof(IEnumerable<GuideDB>));
    }

    /// <summary>
    /// Lua numbers arrive as doubles, and the cast truncates toward zero: 2.9 becomes 2 and -1.5
    /// becomes -1. The result is passed straight to List&lt;GuideDB&gt;, so indices are zero-based,
    /// unlike Lua's usual 1-based tables.
    /// </summary>
    private static int GetInt(IntPtr L, int stackPos)
    {
        return (int)LuaScriptMgr.GetNumber(L, stackPos);
    }

    /// <summary>
    /// Property callbacks fetch the target with GetLuaObject instead of GetSelf, so a missing
    /// target produces a property-specific message. A Lua table at position 1 is reported as an
    /// unknown member. Anything else, such as nil, is reported as indexing a nil value.
    /// </summary>
    private static List<GuideDB> GetPropertyTarget(IntPtr L, string memberName)
    {
        List<GuideDB> list = (List<GuideDB>)LuaScriptMgr.GetLuaObject(L, 1);
        if (list == null)
        {
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return list;
    }

    /// <summary>
    /// A value that is not a Lua function is taken as an existing .NET Predicate&lt;GuideDB&gt;. A
    /// Lua function is wrapped in a delegate instead, and the list calls that delegate once per
    /// element it tests.
    /// </summary>
    private static Predicate<GuideDB> GetPredicate(IntPtr L, int stackPos)
    {
        if (LuaDLL.lua_type(L, stackPos) != LuaTypes.LUA_TFUNCTION)
        {
            return (Predicate<GuideDB>)LuaScriptMgr.GetNetObject(L, stackPos, typeof(Predicate<GuideDB>));
        }

        LuaFunction func = LuaScriptMgr.GetLuaFunction(L, stackPos);
        return delegate(GuideDB item)
        {
            // The stack top recorded here anchors PCall, PopValues and EndPCall, so each element's
            // call leaves the stack as it found it.
            int top = func.BeginPCall();
            LuaScriptMgr.PushObject(L, item);
            // One argument is passed: the element being tested.
            func.PCall(top, 1);
            object[] results = func.PopValues(top);
            func.EndPCall(top);
            // The Lua function must return a boolean, because results[0] is unboxed directly to
            // bool. A nil or numeric return fails this cast.
            return (bool)results[0];
        };
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateList_GuideDB(IntPtr L)
    {
        // The argument count selects the constructor. No arguments gives an empty list. One number
        // gives a list with that capacity, so New(16) yields Count 0 and Capacity 16. One
        // enumerable gives a copy of its elements.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            LuaScriptMgr.PushObject(L, new List<GuideDB>());
            return 1;
        }

        // The number check comes before the enumerable check, so a numeric argument is always
        // treated as a capacity.
        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
        {
            int capacity = GetInt(L, 1);
            LuaScriptMgr.PushObject(L, new List<GuideDB>(capacity));
            return 1;
        }

        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<GuideDB>)))
        {
            IEnumerable<GuideDB> source = GetEnumerable(L, 1);
            LuaScriptMgr.PushObject(L, new List<GuideDB>(source));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Capacity(IntPtr L)
    {
        // Reads Capacity, the number of slots allocated. It is never smaller than Count.
        List<GuideDB> list = GetPropertyTarget(L, "Capacity");
        LuaScriptMgr.Push(L, list.Capacity);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Count(IntPtr L)
    {
        // Reads Count, the number of elements actually stored.
        List<GuideDB> list = GetPropertyTarget(L, "Count");
        LuaScriptMgr.Push(L, list.Count);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Capacity(IntPtr L)
    {
        List<GuideDB> list = GetPropertyTarget(L, "Capacity");
        // The new value is read from stack position 3, not 2. List<T> throws if the capacity is
        // set below Count: with 5 elements, setting Capacity to 3 fails.
        list.Capacity = GetInt(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Add(IntPtr L)
    {
        // Requires exactly the list plus one item.
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        GuideDB item = GetItem(L, 2);
        list.Add(item);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddRange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        IEnumerable<GuideDB> items = GetEnumerable(L, 2);
        list.AddRange(items);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AsReadOnly(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        List<GuideDB> list = GetSelf(L);
        ReadOnlyCollection<GuideDB> readOnly = list.AsReadOnly();
        LuaScriptMgr.PushObject(L, readOnly);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int BinarySearch(IntPtr L)
    {
        // Accepts 2, 3 or 5 stack values; any other count, including 4, is rejected. The list must
        // already be sorted by the same ordering. A miss returns the bitwise complement of the
        // insertion point: if the item belongs between indices 0 and 1, the result is ~1, which is
        // -2.
        int count = LuaDLL.lua_gettop(L);

        // Without a comparer, List<T> uses the default comparer for GuideDB.
        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            LuaScriptMgr.Push(L, list.BinarySearch(item));
            return 1;
        }

        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            IComparer<GuideDB> comparer = GetComparer(L, 3);
            LuaScriptMgr.Push(L, list.BinarySearch(item, comparer));
            return 1;
        }

        // The five-value form searches only `length` elements starting at `index`, using the given
        // comparer.
        if (count == 5)
        {
            List<GuideDB> list = GetSelf(L);
            int index = GetInt(L, 2);
            int length = GetInt(L, 3);
            GuideDB item = GetItem(L, 4);
            IComparer<GuideDB> comparer = GetComparer(L, 5);
            LuaScriptMgr.Push(L, list.BinarySearch(index, length, item, comparer));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.BinarySearch");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        List<GuideDB> list = GetSelf(L);
        list.Clear();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Contains(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        GuideDB item = GetItem(L, 2);
        LuaScriptMgr.Push(L, list.Contains(item));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CopyTo(IntPtr L)
    {
        // Overloads follow List<T>.CopyTo: the array alone, the array plus a destination offset,
        // or a source index, array, destination offset and element count.
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB[] array = LuaScriptMgr.GetArrayObject<GuideDB>(L, 2);
            list.CopyTo(array);
            return 0;
        }

        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB[] array = LuaScriptMgr.GetArrayObject<GuideDB>(L, 2);
            int arrayIndex = GetInt(L, 3);
            list.CopyTo(array, arrayIndex);
            return 0;
        }

        // The argument order is source index, array, destination index, count. For example, (2,
        // arr, 0, 3) copies elements 2 to 4 into arr[0] to arr[2].
        if (count == 5)
        {
            List<GuideDB> list = GetSelf(L);
            int index = GetInt(L, 2);
            GuideDB[] array = LuaScriptMgr.GetArrayObject<GuideDB>(L, 3);
            int arrayIndex = GetInt(L, 4);
            int length = GetInt(L, 5);
            list.CopyTo(index, array, arrayIndex, length);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.CopyTo");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Exists(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        LuaScriptMgr.Push(L, list.Exists(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Find(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        // List<T>.Find returns null when nothing matches, and that null is what gets pushed.
        LuaScriptMgr.PushObject(L, list.Find(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FindAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        // FindAll returns a new list holding only the matches; the GuideDB elements themselves are
        // shared with the original list.
        LuaScriptMgr.PushObject(L, list.FindAll(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FindIndex(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Searches the whole list and returns -1 when no element matches.
        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            Predicate<GuideDB> match = GetPredicate(L, 2);
            LuaScriptMgr.Push(L, list.FindIndex(match));
            return 1;
        }

        // Searches from startIndex to the end of the list.
        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            int startIndex = GetInt(L, 2);
            Predicate<GuideDB> match = GetPredicate(L, 3);
            LuaScriptMgr.Push(L, list.FindIndex(startIndex, match));
            return 1;
        }

        // Searches `length` elements starting at startIndex, so (3, 2, f) tests only indices 3 and
        // 4.
        if (count == 4)
        {
            List<GuideDB> list = GetSelf(L);
            int startIndex = GetInt(L, 2);
            int length = GetInt(L, 3);
            Predicate<GuideDB> match = GetPredicate(L, 4);
            LuaScriptMgr.Push(L, list.FindIndex(startIndex, length, match));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.FindIndex");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FindLast(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        LuaScriptMgr.PushObject(L, list.FindLast(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FindLastIndex(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            Predicate<GuideDB> match = GetPredicate(L, 2);
            LuaScriptMgr.Push(L, list.FindLastIndex(match));
            return 1;
        }

        // Searches backward from startIndex down to index 0.
        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            int startIndex = GetInt(L, 2);
            Predicate<GuideDB> match = GetPredicate(L, 3);
            LuaScriptMgr.Push(L, list.FindLastIndex(startIndex, match));
            return 1;
        }

        // Searches backward over `length` elements ending at startIndex, so (5, 3, f) tests
        // indices 5, 4 and 3.
        if (count == 4)
        {
            List<GuideDB> list = GetSelf(L);
            int startIndex = GetInt(L, 2);
            int length = GetInt(L, 3);
            Predicate<GuideDB> match = GetPredicate(L, 4);
            LuaScriptMgr.Push(L, list.FindLastIndex(startIndex, length, match));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.FindLastIndex");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ForEach(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Action<GuideDB> action;

        // Non-functions are treated as an existing Action<GuideDB>. A Lua function is wrapped so
        // that it is called once per element, in list order.
        if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
        {
            action = (Action<GuideDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<GuideDB>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            action = delegate(GuideDB item)
            {
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, item);
                // Any return values of the Lua function are never popped or read; EndPCall
                // restores the stack to the saved top.
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        list.ForEach(action);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetEnumerator(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        List<GuideDB> list = GetSelf(L);
        // List<T>.Enumerator is a struct. Casting it to IEnumerator boxes it once, so every later
        // MoveNext call from Lua advances that same boxed instance instead of a fresh copy.
        List<GuideDB>.Enumerator enumerator = list.GetEnumerator();
        LuaScriptMgr.Push(L, (IEnumerator)enumerator);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        int length = GetInt(L, 3);
        // GetRange returns a new list holding `length` elements from `index`; the elements
        // themselves are not copied.
        LuaScriptMgr.PushObject(L, list.GetRange(index, length));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IndexOf(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Each overload returns -1 on a miss. Here the whole list is searched from index 0.
        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            LuaScriptMgr.Push(L, list.IndexOf(item));
            return 1;
        }

        // Searches from `index` to the end of the list.
        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            int index = GetInt(L, 3);
            LuaScriptMgr.Push(L, list.IndexOf(item, index));
            return 1;
        }

        // Searches `length` elements starting at `index`.
        if (count == 4)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            int index = GetInt(L, 3);
            int length = GetInt(L, 4);
            LuaScriptMgr.Push(L, list.IndexOf(item, index, length));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.IndexOf");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Insert(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        GuideDB item = GetItem(L, 3);
        // An index equal to Count is allowed and appends the item, so Insert(Count, x) behaves
        // like Add(x).
        list.Insert(index, item);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InsertRange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        IEnumerable<GuideDB> items = GetEnumerable(L, 3);
        // Later elements shift right by the number of inserted items.
        list.InsertRange(index, items);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int LastIndexOf(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            LuaScriptMgr.Push(L, list.LastIndexOf(item));
            return 1;
        }

        // Searches backward from `index` toward 0.
        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            int index = GetInt(L, 3);
            LuaScriptMgr.Push(L, list.LastIndexOf(item, index));
            return 1;
        }

        // Searches backward over `length` elements ending at `index`.
        if (count == 4)
        {
            List<GuideDB> list = GetSelf(L);
            GuideDB item = GetItem(L, 2);
            int index = GetInt(L, 3);
            int length = GetInt(L, 4);
            LuaScriptMgr.Push(L, list.LastIndexOf(item, index, length));
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.LastIndexOf");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Remove(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        GuideDB item = GetItem(L, 2);
        // Removes only the first equal element and pushes whether one was found.
        LuaScriptMgr.Push(L, list.Remove(item));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        // Pushes the number of elements removed. This is 0 when nothing matches, and the list is
        // then unchanged.
        LuaScriptMgr.Push(L, list.RemoveAll(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveAt(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        list.RemoveAt(index);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveRange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        int length = GetInt(L, 3);
        // Removes `length` elements starting at `index`; later elements shift left to close the
        // gap.
        list.RemoveRange(index, length);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Reverse(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // With only the list on the stack, the whole list is reversed; with two numbers, only that
        // index and length span is.
        if (count == 1)
        {
            List<GuideDB> list = GetSelf(L);
            list.Reverse();
            return 0;
        }

        if (count == 3)
        {
            List<GuideDB> list = GetSelf(L);
            int index = GetInt(L, 2);
            int length = GetInt(L, 3);
            list.Reverse(index, length);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.Reverse");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Sort(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // With only the list on the stack, the default comparer for GuideDB is used.
        if (count == 1)
        {
            List<GuideDB> list = GetSelf(L);
            list.Sort();
            return 0;
        }

        // With two values, their types decide the overload. A Comparison<GuideDB> match, which
        // includes the Lua-function case handled below, is tried before an IComparer<GuideDB>
        // match.
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<GuideDB>), typeof(Comparison<GuideDB>)))
        {
            List<GuideDB> list = GetSelf(L);
            Comparison<GuideDB> comparison;

            if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
            {
                // A non-function second argument is read as an existing Comparison<GuideDB>
                // delegate.
                comparison = (Comparison<GuideDB>)LuaScriptMgr.GetLuaObject(L, 2);
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
                comparison = delegate(GuideDB left, GuideDB right)
                {
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, left);
                    LuaScriptMgr.PushObject(L, right);
                    func.PCall(top, 2);
                    object[] results = func.PopValues(top);
                    func.EndPCall(top);
                    return Math.Sign(Convert.ToDouble(results[0]));
                };
            }

            list.Sort(comparison);
            return 0;
        }

        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<GuideDB>), typeof(IComparer<GuideDB>)))
        {
            List<GuideDB> list = GetSelf(L);
            IComparer<GuideDB> comparer = (IComparer<GuideDB>)LuaScriptMgr.GetLuaObject(L, 2);
            list.Sort(comparer);
            return 0;
        }

        // Sorts only `length` elements starting at `index` with the given comparer; the rest of
        // the list keeps its order.
        if (count == 4)
        {
            List<GuideDB> list = GetSelf(L);
            int index = GetInt(L, 2);
            int length = GetInt(L, 3);
            IComparer<GuideDB> comparer = GetComparer(L, 4);
            list.Sort(index, length, comparer);
            return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<GuideDB>.Sort");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ToArray(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        List<GuideDB> list = GetSelf(L);
        // ToArray makes a new array, so later changes to the list do not show in the array pushed
        // to Lua.
        GuideDB[] array = list.ToArray();
        LuaScriptMgr.PushArray(L, array);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TrimExcess(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        List<GuideDB> list = GetSelf(L);
        // Shrinks Capacity toward Count; the elements themselves are unchanged.
        list.TrimExcess();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int TrueForAll(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        Predicate<GuideDB> match = GetPredicate(L, 2);
        // List<T>.TrueForAll returns true for an empty list, since no element fails the predicate.
        LuaScriptMgr.Push(L, list.TrueForAll(match));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Item(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        // The index is zero-based, so a list of 3 elements accepts 0 to 2. Anything else,
        // including 3, makes List<T> throw.
        LuaScriptMgr.PushObject(L, list[index]);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Item(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        List<GuideDB> list = GetSelf(L);
        int index = GetInt(L, 2);
        GuideDB item = GetItem(L, 3);
        // This replaces an existing element only; index Count is out of range here, unlike in
        // Insert.
        list[index] = item;
        return 0;
    }
}
