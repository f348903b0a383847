/*
 * Exposes a generic List of VipPriceDB to Lua scripts through LuaInterface. Register publishes a
 * library named List_VipPriceDB whose entries point at the static callbacks below, plus Capacity
 * and Count as fields. Each callback follows the Lua C function convention: it reads any arguments
 * from the stack of state L (the list itself sits at index 1 for instance calls), calls the
 * matching List member, pushes any result and returns how many values it pushed. Overloads are
 * told apart by argument count from lua_gettop, and for New and Sort also by argument type; a
 * count with no overload raises a Lua error through luaL_error. Where a Predicate, Action or
 * Comparison is expected, a Lua function may be passed; it is wrapped in a delegate that calls
 * back into the same state L each time it is invoked.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; every member is static and is reached from Lua through the tables
/// that Register builds.
/// </summary>
public class List_VipPriceDBWrap
{
	public List_VipPriceDBWrap()
	{
	}
	/// <summary>
	/// Cached closed generic type that GetClassType hands back; it is the same type passed to
	/// RegisterLib.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.List<VipPriceDB>);

	/// <summary>
	/// Must run on a Lua state before scripts there can reach any callback here. The name strings
	/// are what scripts call, so renaming a string changes the Lua API while the C# method keeps
	/// its name. get_Item and set_Item are exposed as ordinary methods taking a zero-based index,
	/// and New serves as the Lua-side constructor.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each LuaMethod pairs a script-visible name with a static callback; overloaded List
		// members share one entry, and the callback picks the overload itself.
		LuaMethod[] regs = new LuaMethod[]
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
            new LuaMethod("New", _CreateList_VipPriceDB),
            new LuaMethod("GetClassType", GetClassType),
		
		};

		// Capacity gets both accessors, but Count passes null as its setter, so Count is read-only
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
            new LuaField("Count", get_Count, null),
		
		};

		// Hands both tables to LuaScriptMgr under the name List_VipPriceDB, together with the
		// closed List type.
		LuaScriptMgr.RegisterLib(L, "List_VipPriceDB", typeof(System.Collections.Generic.List<VipPriceDB>), regs, fields, typeof(object));
	}

    /// <summary>
    /// Implements New with three forms. With no argument it builds an empty list. With one number
    /// it builds an empty list with that initial capacity. With one sequence it builds a list
    /// holding that sequence's elements in order. The number check runs before the sequence check,
    /// so a numeric argument always selects the capacity form, and a Lua value of 3.7 becomes
    /// capacity 3 through the int cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateList_VipPriceDB(System.IntPtr L)
    {
        // A count of 0 is treated as the no-argument form, so New is expected to be called with a
        // dot, leaving no table at index 1.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
			System.Collections.Generic.List<VipPriceDB> obj = new System.Collections.Generic.List<VipPriceDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
        {
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<VipPriceDB> obj = new System.Collections.Generic.List<VipPriceDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<VipPriceDB>)))
        {
			// The List constructor enumerates the source once and copies its elements in, so later
			// changes to the source do not change the new list.
			System.Collections.Generic.IEnumerable<VipPriceDB> arg0 = (System.Collections.Generic.IEnumerable<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<VipPriceDB>));
			System.Collections.Generic.List<VipPriceDB> obj = new System.Collections.Generic.List<VipPriceDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
        }

        // luaL_error raises a Lua error and does not return here, so return 0 only satisfies the
        // compiler. This is reached for two or more arguments, or for one argument that is neither
        // a number nor a sequence of VipPriceDB.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.New");
        return 0;
    }

	/// <summary>
	/// Pushes the cached List type and reports one result; it reads no arguments, so it works
	/// whether or not a self value is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for the Capacity field. The value at index 1 is cast without a type test, so a
	/// non-null object of another type throws InvalidCastException instead of reaching the null
	/// branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)o;

		// Null means index 1 held no wrapped list. A Lua table yields the unknown-member message
		// and anything else yields the nil message. luaL_error does not return, so the Push below
		// only runs with a non-null list.
		if (obj == null) 
		{
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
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
	/// Uses the same lookup and error path as get_Capacity but pushes the element count, which
	/// never exceeds Capacity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)o;

		if (obj == null) 
		{
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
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
	/// Setter for Capacity, with the same null handling as the getters. The new value is read from
	/// index 3 and index 2 is left unread, so the list must sit at 1 and the value at 3. A value
	/// below the current Count makes List throw ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)o;

		if (obj == null) 
		{
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
            }
		}
        // The int cast truncates toward zero, so assigning 10.9 sets capacity 10.
        int ret = (int)LuaScriptMgr.GetNumber(L, 3);
        {
			obj.Capacity = ret;
		};
		return 0;
	}

	/// <summary>
	/// CheckArgsCount(L, 2) counts the list itself, so Lua calls this as list:Add(item) with
	/// exactly one argument. The item goes at the end and Count grows by one; nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of the sequence at index 2 in enumeration order; an empty sequence
	/// leaves the list unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		System.Collections.Generic.IEnumerable<VipPriceDB> arg0 = (System.Collections.Generic.IEnumerable<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<VipPriceDB>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a read-only view over this same list rather than a snapshot, so later Add or Remove
	/// calls on the list show through it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		System.Collections.ObjectModel.ReadOnlyCollection<VipPriceDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Dispatches on stack depth including the list. Depth 2 takes the item alone, depth 3 adds an
	/// IComparer, and depth 5 takes index, count, item and comparer. The list must already be
	/// sorted by the same ordering. A hit pushes the zero-based index. A miss pushes the bitwise
	/// complement of the insertion point, so an item that belongs at index 2 gives -3. Depth 4
	/// matches no List overload and falls through to the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			System.Collections.Generic.IComparer<VipPriceDB> arg1 = (System.Collections.Generic.IComparer<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<VipPriceDB>));
			int o = obj.BinarySearch(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 5)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			// Here indexes 2 and 3 give the start and length of the searched range; start 1 with
			// length 3 covers elements 1 through 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
	        VipPriceDB arg2 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 4, typeof(VipPriceDB));
			System.Collections.Generic.IComparer<VipPriceDB> arg3 = (System.Collections.Generic.IComparer<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<VipPriceDB>));
			int o = obj.BinarySearch(arg0,arg1,arg2,arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.BinarySearch");
        return 0;
	}

	/// <summary>
	/// Sets Count to zero and leaves Capacity as it was; TrimExcess can shrink it afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Scans from the front using the default equality for VipPriceDB and pushes true at the first
	/// match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Copies list elements into a VipPriceDB array read from Lua. Depth 2 copies the whole list to
	/// the array's start. Depth 3 adds the target start index. Depth 5 copies count elements from a
	/// source index to a target index. The target needs room: copying 4 elements to index 2 needs
	/// length 6 or more, or List throws. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			VipPriceDB[] arg0 = LuaScriptMgr.GetArrayObject<VipPriceDB>(L, 2);
			obj.CopyTo(arg0);
			return 0;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			VipPriceDB[] arg0 = LuaScriptMgr.GetArrayObject<VipPriceDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0,arg1);
			return 0;
        }
        else if (count == 5)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			// The five-value form takes its arguments in this order: source index, array, target
			// index, count.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			VipPriceDB[] arg1 = LuaScriptMgr.GetArrayObject<VipPriceDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0,arg1,arg2,arg3);
			return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.CopyTo");
        return 0;
	}

	/// <summary>
	/// Index 2 may hold a Lua function or a Predicate already wrapped as a .NET object. Exists
	/// stops at the first element the predicate accepts and pushes the resulting boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        // Anything other than a Lua function is fetched as a Predicate object; a Lua function is
        // wrapped instead.
        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			// The wrapper runs once per element visited and captures L, which holds because Exists
			// calls it before this callback returns. Each run pushes the element, calls the
			// function with one argument, pops its results and closes the call. The first result
			// is unboxed straight to bool, so the Lua function must return a boolean.
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Handles the predicate as Exists does. Pushes the first matching element, or the type's
	/// default value when none matches, so Lua callers should test the result before using it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		VipPriceDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Collects every accepted element, in list order, into a new list and pushes that list; adding
	/// to or removing from it leaves this list's membership unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		System.Collections.Generic.List<VipPriceDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Depth 2 searches the whole list. Depth 3 starts at the zero-based index at position 2 and
	/// runs to the end. Depth 4 checks count elements from that start. The predicate is always the
	/// last argument and may be a Lua function. Pushes the index of the first match or -1; on a
	/// list of 5, start 2 with count 3 tests elements 2, 3 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
            System.Predicate<VipPriceDB> arg0 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 2);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
				arg0 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            System.Predicate<VipPriceDB> arg1 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 3);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);				
				arg1 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 4)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            System.Predicate<VipPriceDB> arg2 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 4);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);				
				arg2 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.FindIndex");
        return 0;
	}

	/// <summary>
	/// Walks from the end toward the front and pushes the last accepted element, or the type's
	/// default when none is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		VipPriceDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Mirrors FindIndex but searches backward. At depth 3 the search starts at the given index and
	/// moves toward 0. At depth 4 it covers count elements ending at that index, so start 4 with
	/// count 3 tests elements 4, 3 and 2. Pushes the matching index or -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
            System.Predicate<VipPriceDB> arg0 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 2);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
				arg0 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            System.Predicate<VipPriceDB> arg1 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 3);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);				
				arg1 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindLastIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 4)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            System.Predicate<VipPriceDB> arg2 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 4);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<VipPriceDB>));
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);				
				arg2 = (param0) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(action, 1);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return (System.Boolean)objs[0];
				};
            }
			int o = obj.FindLastIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.FindLastIndex");
        return 0;
	}

	/// <summary>
	/// Calls the action on each element in order. A Lua function is wrapped as for the predicates,
	/// but its return values are never read because Action returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Action<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Action<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				func.EndPCall(action);
			};
        }
		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// List's enumerator is a struct, and the cast to IEnumerator boxes it. Lua therefore holds one
	/// boxed enumerator whose MoveNext calls advance that same copy. Changing the list afterwards
	/// makes the next MoveNext throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		System.Collections.Generic.List<VipPriceDB>.Enumerator o = obj.GetEnumerator();
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Pushes a new list of count elements taken from the zero-based start; start 1 with count 2 on
	/// a list of 4 gives elements 1 and 2. Start plus count beyond Count makes List throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<VipPriceDB> o = obj.GetRange(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Depth 2 searches everything, depth 3 starts at the given index, and depth 4 also limits how
	/// many elements are checked. Pushes the zero-based index of the first equal element or -1; Lua
	/// code that works with 1-based indexes must add 1 itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 4)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.IndexOf");
        return 0;
	}

	/// <summary>
	/// Inserts before the element now at the zero-based index and shifts later elements up by one.
	/// An index equal to Count appends; a negative or larger index makes List throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        VipPriceDB arg1 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 3, typeof(VipPriceDB));
		obj.Insert(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Inserts the whole sequence at the zero-based index and keeps its order; inserting x, y at
	/// index 1 of [a, b] gives [a, x, y, b].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<VipPriceDB> arg1 = (System.Collections.Generic.IEnumerable<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<VipPriceDB>));
		obj.InsertRange(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Backward counterpart of IndexOf. The optional index is where the backward search starts, and
	/// the optional count is how many elements it checks moving toward 0. Pushes the last matching
	/// index or -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
        }
        else if (count == 4)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
	        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.LastIndexOf");
        return 0;
	}

	/// <summary>
	/// Removes only the first element equal to the argument and pushes whether one was found; later
	/// duplicates stay in the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        VipPriceDB arg0 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 2, typeof(VipPriceDB));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at the zero-based index and shifts later ones down, so after removing
	/// index 0 the old element 1 becomes element 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes count elements starting at the zero-based index; index 1 with count 2 on [a, b, c,
	/// d] leaves [a, d].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// Depth 1 reverses the whole list in place. Depth 3 reverses count elements from the given
	/// index, so index 1 with count 3 turns [a, b, c, d, e] into [a, d, c, b, e].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			obj.Reverse();
			return 0;
        }
        else if (count == 3)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0,arg1);
			return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.Reverse");
        return 0;
	}

	/// <summary>
	/// Sorts in place. Depth 1 uses the default comparer of VipPriceDB, depth 2 takes a Comparison
	/// or an IComparer, and depth 4 sorts count elements from an index with an IComparer. The
	/// Comparison test runs first, so an argument that passes both type checks takes the Comparison
	/// path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			obj.Sort();
			return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<VipPriceDB>),typeof(System.Comparison<VipPriceDB>)))
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
            System.Comparison<VipPriceDB> arg0 = null;
            LuaTypes funcType = LuaDLL.lua_type(L, 2);

            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                // A non-function argument that passed the Comparison check is cast directly from
                // its Lua object.
                arg0 = (System.Comparison<VipPriceDB>)LuaScriptMgr.GetLuaObject(L, 2);
            }
            else
            {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
				// The Lua comparator receives both elements and must return a number. Negative
				// puts the first before the second, zero means equal, and positive puts it after.
				// Convert.ToInt32 rounds to the nearest integer with ties to even, so -0.4 and 0.5
				// both become 0 and count as equal.
				arg0 = (param0, param1) =>
				{
					int action = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(action, 2);
					object[] objs = func.PopValues(action);
					func.EndPCall(action);
					return Convert.ToInt32(objs[0]);
				};
            }
			obj.Sort(arg0);
			return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<VipPriceDB>),typeof(System.Collections.Generic.IComparer<VipPriceDB>)))
        {
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			System.Collections.Generic.IComparer<VipPriceDB> arg0 = (System.Collections.Generic.IComparer<VipPriceDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
        }
        else if (count == 4)
        {
			// Index and count select the range to sort. The comparer at index 4 is fetched with a
			// type-checked call, unlike the two-argument IComparer path.
			System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<VipPriceDB> arg2 = (System.Collections.Generic.IComparer<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<VipPriceDB>));
			obj.Sort(arg0,arg1,arg2);
			return 0;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: List<VipPriceDB>.Sort");
        return 0;
	}

	/// <summary>
	/// Copies the current elements into a new array in list order and pushes it; later list changes
	/// do not alter that C# array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		VipPriceDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity toward Count to release unused slots; the elements themselves are
	/// untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes true when the predicate accepts every element, stopping at the first rejection. An
	/// empty list gives true without calling the predicate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
        System.Predicate<VipPriceDB> arg0 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Predicate<VipPriceDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<VipPriceDB>));
        }
        else
        {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
			arg0 = (param0) =>
			{
				int action = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(action, 1);
				object[] objs = func.PopValues(action);
				func.EndPCall(action);
				return (System.Boolean)objs[0];
			};
        }
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Exposes the indexer read as a method, list:get_Item(i), with a zero-based i. An i of 0
	/// returns the first element; Count or above makes List throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		// A fractional index is truncated by the cast, so 1.9 reads element 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		VipPriceDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces the element at an existing zero-based index. It cannot grow the list: writing at
	/// index Count throws, and Add must be used instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<VipPriceDB> obj = (System.Collections.Generic.List<VipPriceDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<VipPriceDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		VipPriceDB arg1 = (VipPriceDB)LuaScriptMgr.GetNetObject(L, 3, typeof(VipPriceDB));
		obj[arg0] = arg1;
		return 0;
	}
}
