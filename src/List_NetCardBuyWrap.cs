/*
 * Exposes System.Collections.Generic.List<NetCardBuy> to Lua scripts through LuaInterface, turning
 * each Lua call into the matching List<T> call. Register builds a table of named LuaCSFunction
 * callbacks plus Capacity and Count accessors, and hands them to LuaScriptMgr.RegisterLib under
 * the Lua name "List_NetCardBuy". The callbacks share one stack protocol: the list sits in Lua
 * stack slot 1, later slots hold the arguments, and the int each one returns is how many values it
 * pushed back. Methods with several .NET overloads pick one by the stack height from lua_gettop,
 * and where two overloads share a height, by CheckTypes. Predicate, Action and Comparison
 * arguments may be .NET delegates or plain Lua functions; a Lua function is wrapped in a closure
 * that calls back into the same Lua state while the List<T> method runs.
 */
using System;
using LuaInterface;

/// <summary>
/// Has only static members besides an empty constructor, so the class is reached through Register
/// and the callbacks it registers.
/// </summary>
public class List_NetCardBuyWrap {
    public List_NetCardBuyWrap() {}
    /// <summary>
    /// Type object handed to Lua by GetClassType; it is the closed generic List&lt;NetCardBuy&gt;,
    /// not the open List&lt;T&gt;.
    /// </summary>
    private static System.Type classType = typeof(System.Collections.Generic.List<NetCardBuy>);
    /// <summary>
    /// Scripts on the Lua state L can reach these callbacks only after this has run on that state.
    /// </summary>
    public static void Register(System.IntPtr L) {
        // The strings are the keys scripts call by. get_Item and set_Item stand in for the C#
        // indexer. New and GetClassType are extra entries with no List<T> method of that name.
        // Each string must stay paired with the callback of matching meaning, since Lua finds the
        // callback only through that string.
        LuaMethod[] methods = new LuaMethod[]{new LuaMethod("Add",new LuaInterface.LuaCSFunction(Add)),new LuaMethod("AddRange",new LuaInterface.LuaCSFunction(AddRange)),new LuaMethod("AsReadOnly",new LuaInterface.LuaCSFunction(AsReadOnly)),new LuaMethod("BinarySearch",new LuaInterface.LuaCSFunction(BinarySearch)),new LuaMethod("Clear",new LuaInterface.LuaCSFunction(Clear)),new LuaMethod("Contains",new LuaInterface.LuaCSFunction(Contains)),new LuaMethod("CopyTo",new LuaInterface.LuaCSFunction(CopyTo)),new LuaMethod("Exists",new LuaInterface.LuaCSFunction(Exists)),new LuaMethod("Find",new LuaInterface.LuaCSFunction(Find)),new LuaMethod("FindAll",new LuaInterface.LuaCSFunction(FindAll)),new LuaMethod("FindIndex",new LuaInterface.LuaCSFunction(FindIndex)),new LuaMethod("FindLast",new LuaInterface.LuaCSFunction(FindLast)),new LuaMethod("FindLastIndex",new LuaInterface.LuaCSFunction(FindLastIndex)),new LuaMethod("ForEach",new LuaInterface.LuaCSFunction(ForEach)),new LuaMethod("GetEnumerator",new LuaInterface.LuaCSFunction(GetEnumerator)),new LuaMethod("GetRange",new LuaInterface.LuaCSFunction(GetRange)),new LuaMethod("IndexOf",new LuaInterface.LuaCSFunction(IndexOf)),new LuaMethod("Insert",new LuaInterface.LuaCSFunction(Insert)),new LuaMethod("InsertRange",new LuaInterface.LuaCSFunction(InsertRange)),new LuaMethod("LastIndexOf",new LuaInterface.LuaCSFunction(LastIndexOf)),new LuaMethod("Remove",new LuaInterface.LuaCSFunction(Remove)),new LuaMethod("RemoveAll",new LuaInterface.LuaCSFunction(RemoveAll)),new LuaMethod("RemoveAt",new LuaInterface.LuaCSFunction(RemoveAt)),new LuaMethod("RemoveRange",new LuaInterface.LuaCSFunction(RemoveRange)),new LuaMethod("Reverse",new LuaInterface.LuaCSFunction(Reverse)),new LuaMethod("Sort",new LuaInterface.LuaCSFunction(Sort)),new LuaMethod("ToArray",new LuaInterface.LuaCSFunction(ToArray)),new LuaMethod("TrimExcess",new LuaInterface.LuaCSFunction(TrimExcess)),new LuaMethod("TrueForAll",new LuaInterface.LuaCSFunction(TrueForAll)),new LuaMethod("get_Item",new LuaInterface.LuaCSFunction(get_Item)),new LuaMethod("set_Item",new LuaInterface.LuaCSFunction(set_Item)),new LuaMethod("New",_CreateList_NetCardBuy),new LuaMethod("GetClassType",GetClassType)};
        // Capacity gets both a getter and a setter, while Count's setter is null, so scripts can
        // read Count but not assign it.
        LuaField[] fields = new LuaField[]{new LuaField("Capacity",get_Capacity,set_Capacity),new LuaField("Count",get_Count,null)};
        // The last argument passes System.Object as the base type given to RegisterLib.
        LuaScriptMgr.RegisterLib(L,"List_NetCardBuy",typeof(System.Collections.Generic.List<NetCardBuy>),methods,fields,typeof(System.Object));
    }
    /// <summary>
    /// Backs the Lua New entry and picks a List&lt;NetCardBuy&gt; constructor from its arguments.
    /// No argument gives an empty list. One int gives an empty list with that starting Capacity.
    /// One IEnumerable&lt;NetCardBuy&gt; gives a list filled from it. The int test runs first, so
    /// an argument passing both checks takes the capacity path. For example, New(16) returns a list
    /// with Count 0 and Capacity 16.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateList_NetCardBuy(System.IntPtr L) {
        // A constructor call has no self object, so the stack holds only the constructor arguments
        // and its height is their count.
        int count = LuaInterface.LuaDLL.lua_gettop(L);
        if (count == 0)
        {
            System.Collections.Generic.List<NetCardBuy> obj = new System.Collections.Generic.List<NetCardBuy>();
            // The new list is pushed as a .NET object, and the 1 returned tells Lua one result
            // sits on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
        {
            // The (int) cast drops any fractional part, so 10.9 asks for capacity 10. A negative
            // value makes the List<T> constructor throw ArgumentOutOfRangeException.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            System.Collections.Generic.List<NetCardBuy> obj = new System.Collections.Generic.List<NetCardBuy>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<NetCardBuy>)))
        {
            System.Collections.Generic.IEnumerable<NetCardBuy> arg0 = (System.Collections.Generic.IEnumerable<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<NetCardBuy>));
            // The new list takes a copy of the enumerable's elements as they are now; later
            // changes to the source don't show up in it.
            System.Collections.Generic.List<NetCardBuy> obj = new System.Collections.Generic.List<NetCardBuy>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        // Reached when the argument count or types match no branch above, for example two
        // arguments; luaL_error raises a Lua error carrying this message.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.New");
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L) {
        // Pushes the cached classType field rather than building a new Type on each call.
        LuaScriptMgr.Push(L,classType);
        return 1;
    }
    /// <summary>
    /// Reads the list from slot 1 with GetLuaObject and pushes its Capacity, the number of
    /// allocated slots, which is never below Count. When the list comes back null, the error
    /// message depends on the raw Lua type in slot 1: a table gets an unknown-member message, and
    /// anything else gets an index-on-nil message.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Capacity(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // If slot 1 holds a .NET object of another type, this cast throws InvalidCastException
        // before the null test is reached.
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Capacity);
        return 1;
    }
    /// <summary>
    /// Same shape as get_Capacity, but pushes Count, the number of elements actually stored. With
    /// no setter registered, Lua can only read it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Count(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Count");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.Count);
        return 1;
    }
    /// <summary>
    /// Takes the new value from stack slot 3, with the list in slot 1. List&lt;T&gt; rejects a
    /// Capacity below Count with ArgumentOutOfRangeException. With Count 5, setting 3 throws, while
    /// setting 8 reserves room for three more elements and leaves Count at 5. Nothing is pushed,
    /// hence the 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Capacity(System.IntPtr L) {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
            }
        }
        obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
    /// <summary>
    /// CheckArgsCount is given 2: the list plus one element. The element goes to the end, so Count
    /// grows by one; once Count has reached Capacity, List&lt;T&gt; enlarges its storage first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Add(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetNetObjectSelf reads slot 1 as the target list and is passed the display name
        // "List<NetCardBuy>".
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
        obj.Add(arg0);
        return 0;
    }
    /// <summary>
    /// Appends every element of the enumerable in slot 2, in its enumeration order, after the
    /// current last element.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AddRange(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Collections.Generic.IEnumerable<NetCardBuy> arg0 = (System.Collections.Generic.IEnumerable<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<NetCardBuy>));
        obj.AddRange(arg0);
        return 0;
    }
    /// <summary>
    /// The ReadOnlyCollection wraps this same list instead of copying it, so later Add or Remove
    /// calls on the list show through it, while it gives scripts no way to change the list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AsReadOnly(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Collections.ObjectModel.ReadOnlyCollection<NetCardBuy> o = obj.AsReadOnly();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// Overloads by stack height. A height of 2 searches the whole list with the default comparer.
    /// A height of 3 adds an IComparer. A height of 5 searches the range given by index and count
    /// with a comparer. The list must already be sorted in that same order or the index pushed
    /// can't be relied on. A hit pushes the element's index. A miss pushes the bitwise complement
    /// of where the item would go: an item belonging at position 2 pushes ~2, which is -3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int BinarySearch(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int o = obj.BinarySearch(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            // The comparer from slot 3 has to order elements the same way the list was sorted.
            System.Collections.Generic.IComparer<NetCardBuy> arg1 = (System.Collections.Generic.IComparer<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<NetCardBuy>));
            int o = obj.BinarySearch(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 5)
        {
            // In the five-value form, slot 2 is the start index and slot 3 the count, and that
            // range must lie inside the list.
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            NetCardBuy arg2 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 4, typeof(NetCardBuy));
            System.Collections.Generic.IComparer<NetCardBuy> arg3 = (System.Collections.Generic.IComparer<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<NetCardBuy>));
            int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        // Heights of 1 and 4 have no overload here and end in this Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.BinarySearch");
        return 0;
    }
    /// <summary>
    /// Count drops to 0 but Capacity keeps its value, so TrimExcess can release the storage
    /// afterwards.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Clear(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        obj.Clear();
        return 0;
    }
    /// <summary>
    /// Pushes whether any element equals the argument under NetCardBuy's default equality. Unless
    /// NetCardBuy overrides Equals, a different object with the same field values does not match.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Contains(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
        bool o = obj.Contains(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Overloads by stack height. A height of 2 copies the whole list into the array from array
    /// index 0. A height of 3 starts at a given array index. A height of 5 copies count elements
    /// from a list index to an array index. The array needs room: copying a list of 4 at array
    /// index 3 needs at least 7 slots, or List&lt;T&gt; throws ArgumentException.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CopyTo(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy[] arg0 = LuaScriptMgr.GetArrayObject<NetCardBuy>(L, 2);
            obj.CopyTo(arg0);
            return 0;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy[] arg0 = LuaScriptMgr.GetArrayObject<NetCardBuy>(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.CopyTo(arg0, arg1);
            return 0;
        }
        else if (count == 5)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            // In the five-value form, the list index comes before the array, unlike the
            // three-value form, where the array comes first.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            NetCardBuy[] arg1 = LuaScriptMgr.GetArrayObject<NetCardBuy>(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
            obj.CopyTo(arg0, arg1, arg2, arg3);
            return 0;
        }
        // Heights of 1 and 4 have no overload here and end in this Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.CopyTo");
        return 0;
    }
    /// <summary>
    /// Slot 2 may hold a .NET Predicate&lt;NetCardBuy&gt; or a Lua function, and lua_type picks how
    /// it is read. Exists pushes true at the first element the predicate accepts. It pushes false
    /// after testing them all, which also means false for an empty list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Exists(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            // GetLuaFunction keeps a handle to the Lua function, so the closure can still call it
            // while List<T> iterates.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                // BeginPCall records the stack top. The element is pushed as the single argument
                // and PCall runs the function. PopValues collects what it returned above the
                // recorded top, and EndPCall restores the stack. The List<T> method therefore
                // meets the same stack height between predicate calls.
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                // The Lua function's first result must come back as a boxed bool. Anything else,
                // such as nil or a number, makes this cast throw inside the List<T> call.
                return (bool)objs[0];
            };
        }
        
        // The predicate runs once per element, in list order, until one call returns true.
        bool o = obj.Exists(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Pushes the first element the predicate accepts, or default(NetCardBuy) when none does, which
    /// is null if NetCardBuy is a class. The Lua function wrapper works as in Exists.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Find(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                return (bool)objs[0];
            };
        }
        
        NetCardBuy o = obj.Find(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// Builds a new List&lt;NetCardBuy&gt; holding the matches in their original order and pushes
    /// it as an object. When nothing matches, the pushed result is still a list with Count 0, not
    /// nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int FindAll(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                return (bool)objs[0];
            };
        }
        
        System.Collections.Generic.List<NetCardBuy> o = obj.FindAll(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// A height of 2 searches from index 0. A height of 3 searches from a start index to the end. A
    /// height of 4 searches count elements from the start index. The predicate moves to slot 2, 3
    /// or 4 with the overload, which is why each branch checks the function type in its own slot.
    /// Pushes the 0-based index of the first match or -1. In a list of 6, FindIndex(2, 3, p) tests
    /// only indices 2, 3 and 4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FindIndex(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            System.Predicate<NetCardBuy> arg0 = null;
            LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
            if (funcType2 != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
                arg0 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindIndex(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            // The start index is 0-based, as in .NET, not 1-based as Lua tables usually are.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            System.Predicate<NetCardBuy> arg1 = null;
            LuaTypes funcType3 = LuaDLL.lua_type(L, 3);
            if (funcType3 != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                arg1 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindIndex(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            System.Predicate<NetCardBuy> arg2 = null;
            LuaTypes funcType4 = LuaDLL.lua_type(L, 4);
            if (funcType4 != LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
                arg2 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindIndex(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        // Any height other than 2, 3 or 4 ends in this Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.FindIndex");
        return 0;
    }
    /// <summary>
    /// Scans from the end toward the front and pushes the last element the predicate accepts, or
    /// default(NetCardBuy) when none does.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int FindLast(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                return (bool)objs[0];
            };
        }
        
        NetCardBuy o = obj.FindLast(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// Searches backwards. With only a start index, the search runs from that index down to 0. With
    /// a count too, it covers count elements ending at the start index, so in a list of 6,
    /// FindLastIndex(4, 2, p) tests indices 4 and 3 only. Pushes the index found or -1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int FindLastIndex(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            System.Predicate<NetCardBuy> arg0 = null;
            LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
            if (funcType2 != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
                arg0 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindLastIndex(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            System.Predicate<NetCardBuy> arg1 = null;
            LuaTypes funcType3 = LuaDLL.lua_type(L, 3);
            if (funcType3 != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
                arg1 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindLastIndex(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            System.Predicate<NetCardBuy> arg2 = null;
            LuaTypes funcType4 = LuaDLL.lua_type(L, 4);
            if (funcType4 != LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<NetCardBuy>));
            }
            else
            {
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
                arg2 = (param0)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(beginPCallTop, 1);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    return (bool)objs[0];
                };
            }
            
            int o = obj.FindLastIndex(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.FindLastIndex");
        return 0;
    }
    /// <summary>
    /// Calls the action on each element in order and pushes nothing back. The Lua wrapper here has
    /// no result to read, so unlike the predicate wrappers it goes straight from PCall to EndPCall
    /// without PopValues.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ForEach(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Action<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Action<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                // The 1 is the argument count: only the current element is passed to the Lua
                // function.
                func.PCall(beginPCallTop, 1);
                func.EndPCall(beginPCallTop);
            };
        }
        
        obj.ForEach(arg0);
        return 0;
    }
    /// <summary>
    /// The pushed List&lt;NetCardBuy&gt;.Enumerator is a struct. After the list changes through
    /// Add, Remove, Insert or similar, advancing an enumerator taken before the change throws
    /// InvalidOperationException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetEnumerator(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Collections.Generic.List<NetCardBuy>.Enumerator o = obj.GetEnumerator();
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Pushes a new list of count elements starting at index, and index + count must not exceed
    /// Count. On a list of 5, GetRange(3, 2) works and GetRange(3, 3) throws ArgumentException.
    /// Adding to or removing from the returned list leaves this list as it was.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetRange(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        System.Collections.Generic.List<NetCardBuy> o = obj.GetRange(arg0, arg1);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// A height of 2 searches the whole list. A height of 3 searches from a start index to the end.
    /// A height of 4 searches count elements from that index. Each pushes the 0-based index of the
    /// first match or -1. Matching uses NetCardBuy's default equality, as Contains does.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IndexOf(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int o = obj.IndexOf(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int o = obj.IndexOf(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int o = obj.IndexOf(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        // Any height other than 2, 3 or 4 ends in this Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.IndexOf");
        return 0;
    }
    /// <summary>
    /// The index may equal Count, which appends. Any index below 0 or above Count throws
    /// ArgumentOutOfRangeException. Elements from the index onward shift up by one, so inserting x
    /// at 0 into [a, b] gives [x, a, b].
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Insert(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        NetCardBuy arg1 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 3, typeof(NetCardBuy));
        obj.Insert(arg0, arg1);
        return 0;
    }
    /// <summary>
    /// Follows Insert's index rules but inserts the whole enumerable as one block, in its
    /// enumeration order, before the element at the index.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InsertRange(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        System.Collections.Generic.IEnumerable<NetCardBuy> arg1 = (System.Collections.Generic.IEnumerable<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<NetCardBuy>));
        obj.InsertRange(arg0, arg1);
        return 0;
    }
    /// <summary>
    /// Searches backwards. A height of 2 covers the whole list. A height of 3 runs from the given
    /// index down to 0. A height of 4 covers count elements ending at that index. Pushes the
    /// 0-based index of the last match in that span, or -1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int LastIndexOf(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 2)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int o = obj.LastIndexOf(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int o = obj.LastIndexOf(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int o = obj.LastIndexOf(arg0, arg1, arg2);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.LastIndexOf");
        return 0;
    }
    /// <summary>
    /// Removes only the first element equal to the argument and pushes true. When nothing matches,
    /// it pushes false and the list is unchanged. A duplicate further along stays in the list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Remove(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        NetCardBuy arg0 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 2, typeof(NetCardBuy));
        bool o = obj.Remove(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Removes every element the predicate accepts and pushes how many were removed. If 3 of 7
    /// match, it pushes 3 and Count becomes 4. Each predicate call goes through the same Lua
    /// wrapper as in Exists.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveAll(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                return (bool)objs[0];
            };
        }
        
        int o = obj.RemoveAll(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// The 0-based index must be below Count, or List&lt;T&gt; throws ArgumentOutOfRangeException.
    /// Later elements shift down by one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveAt(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.RemoveAt(arg0);
        return 0;
    }
    /// <summary>
    /// Removes count elements starting at index. On [a, b, c, d], RemoveRange(1, 2) leaves [a, d].
    /// A count of 0 is allowed and changes nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveRange(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.RemoveRange(arg0, arg1);
        return 0;
    }
    /// <summary>
    /// A height of 1 reverses the whole list in place. A height of 3 reverses count elements
    /// starting at index. There is no two-value form, so passing only a start index ends in the Lua
    /// error below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Reverse(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 1)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            obj.Reverse();
            return 0;
        }
        else if (count == 3)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.Reverse(arg0, arg1);
            return 0;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.Reverse");
        return 0;
    }
    /// <summary>
    /// Four forms. With no argument, Sort uses NetCardBuy's default ordering, which needs
    /// NetCardBuy to be comparable or List&lt;T&gt; throws InvalidOperationException. Two values
    /// take a Comparison or an IComparer. Four values take index, count and an IComparer. With two
    /// values, the Comparison check runs first, so a value that passes both checks is treated as a
    /// Comparison.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Sort(System.IntPtr L) {
        int count = LuaDLL.lua_gettop(L);
        if (count == 1)
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            obj.Sort();
            return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<NetCardBuy>), typeof(System.Comparison<NetCardBuy>)))
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            System.Comparison<NetCardBuy> arg0 = null;
            LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
            
            if (funcType2 != LuaTypes.LUA_TFUNCTION)
            {
                // A non-function value is read with GetLuaObject and cast, so it must already be a
                // Comparison<NetCardBuy> delegate.
                arg0 = (System.Comparison<NetCardBuy>)LuaScriptMgr.GetLuaObject(L, 2);
            }
            else
            {    
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
                // Same call pattern as the predicate wrappers, but both elements are pushed and
                // PCall is told there are 2 arguments.
                arg0 = (param0, param1)=>
                {
                    int beginPCallTop = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    LuaScriptMgr.PushObject(L, param1);
                    func.PCall(beginPCallTop, 2);
                    object[] objs = func.PopValues(beginPCallTop);
                    func.EndPCall(beginPCallTop);
                    // Convert.ToInt32 turns the Lua number into the comparison result, rounding to
                    // the nearest integer with halves going to even. A return of 0.4 therefore
                    // counts as equal and 1.5 as greater. Only the sign matters to Sort: a
                    // negative result puts param0 first.
                    return Convert.ToInt32(objs[0]);
                };
            }
            
            // Sort is not stable, so elements the comparison calls equal may come out in a
            // different order than they went in.
            obj.Sort(arg0);
            return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<NetCardBuy>), typeof(System.Collections.Generic.IComparer<NetCardBuy>)))
        {
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            System.Collections.Generic.IComparer<NetCardBuy> arg0 = (System.Collections.Generic.IComparer<NetCardBuy>)LuaScriptMgr.GetLuaObject(L, 2);
            obj.Sort(arg0);
            return 0;
        }
        else if (count == 4)
        {
            // The four-value form sorts only the count elements that start at index, and leaves
            // the rest in place.
            System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            System.Collections.Generic.IComparer<NetCardBuy> arg2 = (System.Collections.Generic.IComparer<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<NetCardBuy>));
            obj.Sort(arg0, arg1, arg2);
            return 0;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: List<NetCardBuy>.Sort");
        return 0;
    }
    /// <summary>
    /// Pushes a new array of Count elements through PushArray. Writing into that array does not
    /// change the list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ToArray(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        NetCardBuy[] o = obj.ToArray();
        LuaScriptMgr.PushArray(L, o);
        return 1;
    }
    /// <summary>
    /// May lower Capacity to Count. List&lt;T&gt; skips the trim when the list already fills most
    /// of its capacity, so Capacity can stay above Count after this call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int TrimExcess(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        obj.TrimExcess();
        return 0;
    }
    /// <summary>
    /// Pushes false at the first element the predicate rejects. Otherwise it pushes true, including
    /// for an empty list, since no element fails.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int TrueForAll(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        System.Predicate<NetCardBuy> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<NetCardBuy>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<NetCardBuy>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0)=>
            {
                int beginPCallTop = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(beginPCallTop, 1);
                object[] objs = func.PopValues(beginPCallTop);
                func.EndPCall(beginPCallTop);
                return (bool)objs[0];
            };
        }
        
        bool o = obj.TrueForAll(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    /// <summary>
    /// Stands in for the C# indexer. The index is 0-based, so get_Item(0) returns the first
    /// element. An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Item(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 2);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        NetCardBuy o = obj[arg0];
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
    /// <summary>
    /// Replaces the element at an existing 0-based index and cannot grow the list: set_Item(Count,
    /// x) throws instead of appending, so Add or Insert is needed for that.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Item(IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 3);
        System.Collections.Generic.List<NetCardBuy> obj = (System.Collections.Generic.List<NetCardBuy>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NetCardBuy>");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        NetCardBuy arg1 = (NetCardBuy)LuaScriptMgr.GetNetObject(L, 3, typeof(NetCardBuy));
        obj[arg0] = arg1;
        return 0;
    }
}
