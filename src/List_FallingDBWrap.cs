using System;
using System.Collections.Generic;
using LuaInterface;


/// <summary>
/// Exposes List&lt;FallingDB&gt; to Lua scripts. Each static method is a Lua C function: it reads
/// its arguments from the Lua stack of state L, calls the matching List member, pushes any result
/// and returns how many values it pushed.
/// </summary>
public class List_FallingDBWrap
{
    public List_FallingDBWrap() 
{
    }

    /// <summary>
    /// Cached type object that GetClassType hands back to Lua, so scripts can get the exact closed
    /// generic type without naming it.
    /// </summary>
    static Type classType = typeof(List<FallingDB>);

    /// <summary>
    /// Builds the method and field tables for List&lt;FallingDB&gt; and registers them with
    /// LuaScriptMgr in one call; it must run on a state before any of the callbacks below can be
    /// reached from script.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // The string in each entry is the name a script calls. New goes to the overload dispatcher
        // _CreateList_FallingDB, and get_Item/set_Item expose the C# indexer as ordinary methods.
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
			new LuaMethod("New", _CreateList_FallingDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity is wired to both a getter and a setter, while Count has a null setter, so only
		// Count is read-only from script.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the library under the Lua name List_FallingDB with object as its base type,
		// tying the regs and fields tables to typeof(List<FallingDB>).
		LuaScriptMgr.RegisterLib(L, "List_FallingDB", typeof(List<FallingDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Every callback carries MonoPInvokeCallback so it can be called from native Lua code under
	/// ahead-of-time compilation. Each returns the count of values it leaves on the Lua stack as
	/// results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_FallingDB(IntPtr L)
	{
		// New takes no receiver, so the stack height is exactly the number of constructor
		// arguments and picks the overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<FallingDB> obj = new List<FallingDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The cast truncates the Lua number toward zero, so 10.7 gives an initial capacity of
			// 10. A negative value makes the List constructor throw.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<FallingDB> obj = new List<FallingDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<FallingDB>)))
		{
			IEnumerable<FallingDB> arg0 = (IEnumerable<FallingDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<FallingDB>));
			List<FallingDB> obj = new List<FallingDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for any other shape, such as two arguments or one argument that is neither a
		// number nor an IEnumerable<FallingDB>.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// The getter fetches slot 1 without a type check, so a slot holding something other than
		// this list fails at the cast that follows.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<FallingDB> obj = (List<FallingDB>)o;
		if (obj == null)
		{
			// The error text is chosen by the Lua type of slot 1. A table there gets "unknown
			// member name"; anything else, such as nil, gets the nil-index message.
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
		// Capacity is the size of the backing store and is always at least Count.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<FallingDB> obj = (List<FallingDB>)o;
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
		// Count is the number of stored elements, not Capacity.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<FallingDB> obj = (List<FallingDB>)o;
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
		// The new value comes from slot 3, skipping slot 2, which matches a field assignment
		// passing object, name and value. Setting it below Count throws; with 5 elements, setting
		// 3 fails.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Exactly two stack values are allowed, the receiver and the item; any other count raises
		// an argument error before the list is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
		// Add appends at index Count and grows Capacity when full, so the Capacity read from
		// script can jump after an Add.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		IEnumerable<FallingDB> arg0 = (IEnumerable<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<FallingDB>));
		// AddRange enumerates the argument and appends its elements in order after the current
		// last element.
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// AsReadOnly returns a wrapper over this same list rather than a snapshot, so later
		// changes made through the list show up in it.
		System.Collections.ObjectModel.ReadOnlyCollection<FallingDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// BinarySearch is dispatched on stack height: 2, 3 or 5 values including the receiver. A
		// height of 4 has no matching arm and ends in the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			// The list must already be sorted by the default comparer. When the item is missing,
			// the result is the bitwise complement of its insertion point: for sorted [a, c],
			// searching b gives ~1 = -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			IComparer<FallingDB> arg1 = (IComparer<FallingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<FallingDB>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// In the five-value form the order is start index, count, item, comparer, and only
			// that slice is searched.
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			FallingDB arg2 = (FallingDB)LuaScriptMgr.GetNetObject(L, 4, typeof(FallingDB));
			IComparer<FallingDB> arg3 = (IComparer<FallingDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<FallingDB>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// CopyTo dispatch: 2 values copy everything to array index 0, 3 values add a destination
		// offset, and 5 values copy a slice.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			// The destination array needs at least Count slots from index 0, or the copy throws.
			FallingDB[] arg0 = LuaScriptMgr.GetArrayObject<FallingDB>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB[] arg0 = LuaScriptMgr.GetArrayObject<FallingDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			// Order in this form is source index, array, destination index, count. For example,
			// (1, arr, 0, 2) copies elements 1 and 2 into arr[0] and arr[1].
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			FallingDB[] arg1 = LuaScriptMgr.GetArrayObject<FallingDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		// A predicate argument may be either a Lua function or a .NET delegate object; its Lua
		// type decides which path builds arg0.
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 // Any non-function value must already be a Predicate<FallingDB> delegate held on the
			 // Lua side.
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures func and L and is called once for each element while Exists
			// runs, which stops at the first element that returns true.
			arg0 = (param0) =>
			{
				// BeginPCall records the stack top. PopValues and EndPCall then take only this
				// call's results and restore the stack for the next element.
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// The 1 is the number of arguments pushed: the single element being tested.
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				// The first value returned from Lua is cast straight to bool, so the Lua function
				// must return a boolean as its first result.
				return (bool)objs2[0];
			};
		}

		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (bool)objs2[0];
			};
		}

		// Find returns the first match in index order, or the default value of FallingDB when
		// nothing matches.
		FallingDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (bool)objs2[0];
			};
		}

		// FindAll builds a new list holding the matches in their original order; the source list
		// is left unchanged.
		List<FallingDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// FindIndex arms: 2 values search everything, 3 add a start index, and 4 add a start index
		// and a count, which moves the predicate to slot 3 or 4.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			Predicate<FallingDB> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// The result is the zero-based index of the first match, or -1 when there is none.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<FallingDB> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// Searches from index arg0 to the end; arg0 may equal Count, which yields -1.
			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<FallingDB> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// arg0 is the start index and arg1 the count: start 2, count 3 examines indexes 2, 3
			// and 4.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (bool)objs2[0];
			};
		}

		// FindLast scans from the end, so with several matches it returns the one with the highest
		// index.
		FallingDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			Predicate<FallingDB> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// Searches backward from the last element; -1 means no match.
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<FallingDB> arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// Searches backward from index arg0 down to 0.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<FallingDB> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<FallingDB>));
			}
			else
			{	
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top1, 1);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return (bool)objs2[0];
				};
			}

			// The backward range ends at arg0: start 5, count 3 examines indexes 5, 4 and 3.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Action<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Action<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this Action closure never calls PopValues; EndPCall
			// drops whatever the Lua function returned.
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				func.EndPCall(top1);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		List<FallingDB>.Enumerator o = obj.GetEnumerator();
		// The struct enumerator is boxed as the non-generic IEnumerator before it is pushed. Lua
		// therefore holds the boxed copy, which advances independently of the local o.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// GetRange returns a new list holding a shallow copy of arg1 elements starting at arg0;
		// (1, 2) on five elements yields elements 1 and 2.
		List<FallingDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// IndexOf arms: item only, item plus start index, or item plus start index and count.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			// The item is compared with the default equality comparer; the result is the first
			// matching index or -1.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// arg1 is the start index and arg2 the number of elements scanned forward.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.IndexOf");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// The zero-based index may range from 0 to Count; Count appends, and anything larger
		// throws.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FallingDB arg1 = (FallingDB)LuaScriptMgr.GetNetObject(L, 3, typeof(FallingDB));
		obj.Insert(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<FallingDB> arg1 = (IEnumerable<FallingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<FallingDB>));
		// Elements are inserted before index arg0 in the order the enumerable yields them,
		// shifting later elements up.
		obj.InsertRange(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// In the three-value form the search runs backward from index arg1 down to 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The backward slice ends at arg1: start 4, count 2 checks indexes 4 and 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}		
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		FallingDB arg0 = (FallingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(FallingDB));
		// Remove deletes only the first equal element and pushes whether one was found.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (bool)objs2[0];
			};
		}

		// Every element is tested once and each match is removed; the pushed number is how many
		// were removed.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// The index is zero-based, and the elements after it shift down by one.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// arg0 is the start and arg1 the count: RemoveRange(1, 2) on five elements removes indexes
		// 1 and 2, leaving the old 0, 3 and 4 at 0, 1 and 2.
		obj.RemoveRange(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// Reverse accepts only 1 or 3 values; a lone index with no count reaches the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses only the slice of arg1 elements starting at arg0.
			obj.Reverse(arg0, arg1);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.Reverse");
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// Sort dispatch: no comparer, a Comparison, an IComparer, or a ranged sort with an
		// IComparer.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			// The default comparer needs FallingDB to be comparable; otherwise List.Sort throws
			// InvalidOperationException.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<FallingDB>), typeof(Comparison<FallingDB>)))
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			Comparison<FallingDB> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function second argument is fetched with GetLuaObject and cast directly to
				// the delegate type.
				arg0 = (Comparison<FallingDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The closure pushes both elements and calls the Lua function with two arguments;
				// the sort may call it many times per element.
				arg0 = (param0, param1) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top1, 2);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					// Convert.ToInt32 turns the first result into the ordering: negative puts
					// param0 first, zero means equal. A double result is rounded to nearest, so
					// 0.4 counts as equal.
					return Convert.ToInt32(objs2[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<FallingDB>), typeof(IComparer<FallingDB>)))
		{
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			// This arm is reached only when slot 2 failed the Comparison check but passed the
			// IComparer check.
			IComparer<FallingDB> arg0 = (IComparer<FallingDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// Ranged form: start index, count, then comparer; only that slice is sorted.
			List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<FallingDB> arg2 = (IComparer<FallingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<FallingDB>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<FallingDB>.Sort");
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// ToArray copies the elements into a new array of length Count; later list changes do not
		// affect it.
		FallingDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// TrimExcess may shrink Capacity toward Count; it leaves the elements unchanged.
		obj.TrimExcess();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		Predicate<FallingDB> arg0 = null;
		LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<FallingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<FallingDB>));
		}
		else
		{	
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (bool)objs2[0];
			};
		}

		// TrueForAll stops at the first false result and returns true for an empty list.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		// The index is zero-based, not Lua's 1-based convention, and the number is truncated: 1.9
		// reads element 1. An index outside 0 to Count-1 throws.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FallingDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<FallingDB> obj = (List<FallingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<FallingDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		FallingDB arg1 = (FallingDB)LuaScriptMgr.GetNetObject(L, 3, typeof(FallingDB));
		// Setting replaces an existing element only; an index equal to Count throws rather than
		// appending.
		obj[arg0] = arg1;
		return 0;
	}

}
