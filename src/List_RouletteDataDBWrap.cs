/*
 * Exposes a .NET List<RouletteDataDB> to Lua scripts by registering a library of static callbacks,
 * each of which reads its arguments from the Lua stack, calls the matching List member and pushes
 * any result back. Slot 1 is the list itself, so a script calls these with colon syntax and every
 * argument after it is shifted up by one slot. Overloaded members choose a branch by the number of
 * stack values, and some also by a type check. Lua functions passed where a delegate is expected
 * are wrapped in C# lambdas that call back into Lua once per element. Indices go to the List
 * unchanged, so scripts use zero-based positions.
 */
using LuaInterface;

public class List_RouletteDataDBWrap
{
	/// <summary>
	/// Cached Type object that GetClassType hands to Lua; it is the same closed generic type that
	/// Register passes to RegisterLib.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.List<RouletteDataDB>);

	/// <summary>
	/// Must run on a given Lua state before scripts can use the List_RouletteDataDB table; it
	/// builds the method and property tables and hands both to LuaScriptMgr in one call.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua scripts will call with its callback; "New" maps to the
		// constructor wrapper rather than to a List method.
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
			new LuaMethod("New", _CreateList_RouletteDataDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Properties are listed separately as getter and setter pairs; Count has a null setter, so
		// only Capacity can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// The library is registered under the name List_RouletteDataDB with object as its base
		// type, so this name, not the C# generic name, is what scripts use.
		LuaScriptMgr.RegisterLib(L, "List_RouletteDataDB", typeof(System.Collections.Generic.List<RouletteDataDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor wrapper that picks a List constructor from the argument count and, for one
	/// argument, from its type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_RouletteDataDB(System.IntPtr L)
	{
		// With no colon-syntax self, the stack holds only the constructor arguments, so gettop
		// equals the argument count.
		int count = LuaDLL.lua_gettop(L);

		// New() with no arguments gives an empty list with the default capacity.
		if (count == 0)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = new System.Collections.Generic.List<RouletteDataDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int test comes before the IEnumerable test, so New(10) is read as a capacity:
			// the result is an empty list whose Capacity is 10. A number such as 10.9 is truncated
			// by the cast to 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<RouletteDataDB> obj = new System.Collections.Generic.List<RouletteDataDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<RouletteDataDB>)))
		{
			// A sequence argument gives a new list holding the same elements in the same order;
			// later changes to either list do not change the other's membership.
			System.Collections.Generic.IEnumerable<RouletteDataDB> arg0 = (System.Collections.Generic.IEnumerable<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<RouletteDataDB>));
			System.Collections.Generic.List<RouletteDataDB> obj = new System.Collections.Generic.List<RouletteDataDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reached for two or more arguments, or one argument that is neither an int nor an
			// IEnumerable<RouletteDataDB>.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.New");
			return 0;
		}
	}

	/// <summary>
	/// Returns the cached Type so scripts can pass it to reflection-based helpers; it pushes one
	/// value whatever arguments are given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Property getter; the value pushed is the allocated size of the backing array, which is at
	/// least Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RouletteDataDB> o = (System.Collections.Generic.List<RouletteDataDB>)obj;
		// A null here means slot 1 did not resolve to a list; the two messages separate a plain
		// Lua table, where Capacity is an unknown key, from other values such as nil.
		if (o == null)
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

		// Each callback returns how many values it left on the Lua stack for the caller; 1 here is
		// the Capacity number.
		LuaScriptMgr.Push(L, o.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// Same null handling as get_Capacity, with Count in the messages; Count is the number of
		// stored elements, not the array size.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RouletteDataDB> o = (System.Collections.Generic.List<RouletteDataDB>)obj;
		if (o == null)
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

		LuaScriptMgr.Push(L, o.Count);
		return 1;
	}

	/// <summary>
	/// Property setter; the List rejects a value below Count with ArgumentOutOfRangeException, so
	/// with 5 elements setting Capacity to 3 throws while 5 or more is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RouletteDataDB> o = (System.Collections.Generic.List<RouletteDataDB>)obj;
		if (o == null)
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

		// The new value is taken from slot 3, not slot 2, and truncated to an int, so 8.9 sets a
		// capacity of 8.
		o.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one element at index Count and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// The count of 2 covers the list in slot 1 plus the element to add.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf is given the type name for use in its own messages when slot 1 is not a
		// usable list.
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of a .NET sequence in its order; a Lua table is only accepted if
	/// GetNetObject can produce an IEnumerable&lt;RouletteDataDB&gt; from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Collections.Generic.IEnumerable<RouletteDataDB> arg0 = (System.Collections.Generic.IEnumerable<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<RouletteDataDB>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a read-only wrapper over this list rather than a snapshot, so later Add or Remove
	/// calls on the list show through the wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Collections.ObjectModel.ReadOnlyCollection<RouletteDataDB> o = obj.AsReadOnly();
			LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Binary search over a list that must already be sorted by the same ordering; on an unsorted
	/// list the index it returns has no meaning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// Branches are chosen by stack size only: 2 uses the default comparer, 3 adds an
		// IComparer, 5 limits the search to a range.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			// A match returns its index; a miss returns the bitwise complement of the insertion
			// point, for example ~3 = -4 when the item sorts after all three elements.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			System.Collections.Generic.IComparer<RouletteDataDB> arg1 = (System.Collections.Generic.IComparer<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<RouletteDataDB>));
			// The comparer must order elements the same way the list was sorted.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// The range form takes start index, element count, item and comparer, in that order,
			// in slots 2 to 5; a stack of 4 values matches no branch and raises the error.
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			RouletteDataDB arg2 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 4, typeof(RouletteDataDB));
			System.Collections.Generic.IComparer<RouletteDataDB> arg3 = (System.Collections.Generic.IComparer<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<RouletteDataDB>));
			// Searching from index 2 for 3 elements looks only at indices 2, 3 and 4, and a miss
			// still returns a complemented insertion point within that window.
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.BinarySearch");
			return 0;
		}
	}

	/// <summary>
	/// Removes every element and sets Count to 0; Capacity is kept.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Returns true if any element is equal to the argument by the element type's default equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Copies elements into an array from slot 2 or 3; the 2 and 3 argument forms copy the whole
	/// list, and the array must have room for Count elements after its start index or the List
	/// throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// GetArrayObject builds the destination array from the Lua value in slot 2.
			RouletteDataDB[] arg0 = LuaScriptMgr.GetArrayObject<RouletteDataDB>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB[] arg0 = LuaScriptMgr.GetArrayObject<RouletteDataDB>(L, 2);
			// Destination offset: with offset 2, list element 0 goes to array index 2.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// The 5 argument form takes source index, array, destination index and element count;
			// copying 3 elements from index 1 into offset 0 writes list[1..3] to array[0..2].
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			RouletteDataDB[] arg1 = LuaScriptMgr.GetArrayObject<RouletteDataDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.CopyTo");
			return 0;
		}
	}

	/// <summary>
	/// Returns whether any element satisfies the predicate; an empty list gives false without
	/// calling it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		// The predicate can come from a .NET delegate object or from a plain Lua function, decided
		// by the Lua type of slot 2.
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			// The Lua function is captured by the lambda below, which the List calls once for each
			// element it tests.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall marks the stack position that PCall and PopValues use, and EndPCall
				// restores it, so each call leaves the stack as it was.
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// The second argument to PCall is the number of values pushed after the function,
				// here the one element.
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				// Only the first return value is used, and it is cast to bool, so the Lua function
				// must return a boolean.
				return (bool)_o[0];
			};
		}

		// Exists stops at the first element for which the predicate returns true, so later
		// elements are not passed to the Lua function.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the first element that matches, searching from index 0; the wrapping of a Lua
	/// function is the same as in Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				return (bool)_o[0];
			};
		}

		// When no element matches, Find gives the default value of RouletteDataDB, and that value
		// is pushed.
		RouletteDataDB o = obj.Find(arg0);
			LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Collects every match into a new list; the predicate is called for each element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				return (bool)_o[0];
			};
		}

		// The result is a separate List<RouletteDataDB>, in the original order, pushed as a new
		// userdata; an empty list is returned when nothing matches.
		System.Collections.Generic.List<RouletteDataDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the index of the first match or -1; branches are chosen by stack size, and the
	/// predicate is always the last argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			System.Predicate<RouletteDataDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// Start index: the search runs from here to the end of the list, so start 3 on a 5
			// element list tests indices 3 and 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<RouletteDataDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// Start index and element count, so start 1 with count 2 tests indices 1 and 2 only.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<RouletteDataDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.FindIndex");
			return 0;
		}
	}

	/// <summary>
	/// Returns the last matching element, searching backward from the end; no match gives the
	/// default value of RouletteDataDB.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				return (bool)_o[0];
			};
		}

		RouletteDataDB o = obj.FindLast(arg0);
			LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the index of the last match or -1, searching backward; branches are chosen by stack
	/// size as in FindIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			System.Predicate<RouletteDataDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// The start index is where the backward search begins, so start 3 tests indices 3, 2,
			// 1 and 0 in that order.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<RouletteDataDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			// A start index outside the list makes the List throw ArgumentOutOfRangeException.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<RouletteDataDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<RouletteDataDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(_argc, 1);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					return (bool)_o[0];
				};
			}

			// With start 4 and count 2 the search covers indices 4 and 3, since the count runs
			// backward from the start index.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.FindLastIndex");
			return 0;
		}
	}

	/// <summary>
	/// Runs an action on each element in index order and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Action<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this lambda pops no results, so anything the Lua
			// function returns is ignored.
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// PCall is given 1 because one element is pushed as the function's argument.
				func.PCall(_argc, 1);
				func.EndPCall(_argc);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// Hands Lua a List enumerator positioned before the first element, so a MoveNext call is
	/// needed before Current is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		// List<T>.Enumerator is a struct, which is why it is pushed with Push rather than
		// PushObject.
		System.Collections.Generic.List<RouletteDataDB>.Enumerator o = obj.GetEnumerator();
			LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a new list holding Count elements starting at index, so GetRange(2, 3) copies
	/// indices 2, 3 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The new list holds the same element references as the source; adding to or removing from
		// it does not change the source list.
		System.Collections.Generic.List<RouletteDataDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the first index of an element equal to the argument, or -1; the 3 and 4 argument
	/// forms limit where the forward search runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from the given index to the end, so a start of Count is allowed and returns
			// -1.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// With start 1 and count 3 only indices 1, 2 and 3 are compared.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.IndexOf");
			return 0;
		}
	}

	/// <summary>
	/// Inserts at a zero-based index and shifts later elements up by one; the index may be 0 to
	/// Count, so Insert(Count, x) appends.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RouletteDataDB arg1 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 3, typeof(RouletteDataDB));
		// An index below 0 or above Count makes the List throw ArgumentOutOfRangeException.
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts a whole .NET sequence at one index, keeping its order, so later elements move up by
	/// the sequence length.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<RouletteDataDB> arg1 = (System.Collections.Generic.IEnumerable<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<RouletteDataDB>));
		// Inserting two elements at index 1 of [a, b] gives [a, x, y, b].
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Returns the last index of an element equal to the argument, or -1, searching backward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The index is where the backward search starts, so index 2 compares indices 2, 1 and
			// 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.LastIndexOf");
			return 0;
		}
	}

	/// <summary>
	/// Removes only the first equal element and tells Lua whether one was found; later duplicates
	/// stay in the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		RouletteDataDB arg0 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(RouletteDataDB));
		// false means nothing equal was found and the list is unchanged.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element for which the predicate returns true and returns how many were
	/// removed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				return (bool)_o[0];
			};
		}

		// The count is pushed as a number, so a list of 5 where 2 elements match leaves 3 elements
		// and returns 2.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at a zero-based index and shifts later elements down; the index must be
	/// below Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// RemoveAt(0) on [a, b, c] leaves [b, c].
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes Count elements starting at index; the pair must lie within the list or the List
	/// throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// RemoveRange(1, 2) on [a, b, c, d] leaves [a, d].
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Reverses the whole list with no arguments, or a sub-range given as start index and element
	/// count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.Reverse");
			return 0;
		}
	}

	/// <summary>
	/// Sorts in place; branches are chosen by stack size, and for two values also by whether the
	/// argument is a Comparison or an IComparer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		// The List sort is not stable, so elements that compare equal may change their relative
		// order.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// The default comparer needs RouletteDataDB to implement IComparable, otherwise the
			// List throws InvalidOperationException.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<RouletteDataDB>), typeof(System.Comparison<RouletteDataDB>)))
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			System.Comparison<RouletteDataDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function argument in this branch is taken as a Comparison delegate object
				// from slot 2.
				arg0 = (System.Comparison<RouletteDataDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua function is called with two elements and its result decides their order:
				// a negative result puts param0 first, zero means equal.
				arg0 = (param0, param1) =>
				{
					var _argc = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(_argc, 2);
					var _o = func.PopValues(_argc);
					func.EndPCall(_argc);
					// The first return value is read as a number and only its sign is used. A
					// return value that is not a number makes the conversion throw.
					return System.Math.Sign(System.Convert.ToDouble(_o[0]));
				};
			}

			// For example, a Lua comparison returning a - b on numeric keys 7 and 3 gives 4, Sign
			// makes it 1, so the element with key 3 comes first.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<RouletteDataDB>), typeof(System.Collections.Generic.IComparer<RouletteDataDB>)))
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			// Reached when the argument passes the IComparer check but not the Comparison check.
			System.Collections.Generic.IComparer<RouletteDataDB> arg0 = (System.Collections.Generic.IComparer<RouletteDataDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<RouletteDataDB> arg2 = (System.Collections.Generic.IComparer<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<RouletteDataDB>));
			// The range form sorts Count elements starting at the given index with the given
			// comparer, leaving the rest of the list in place.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<RouletteDataDB>.Sort");
			return 0;
		}
	}

	/// <summary>
	/// Copies the elements into a new array of length Count and pushes it with PushArray; later
	/// list changes do not alter the array's length or order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		RouletteDataDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Lets the List shrink Capacity toward Count, freeing unused array space; Count and the
	/// elements are unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Returns true only if the predicate holds for every element; an empty list gives true without
	/// calling it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		System.Predicate<RouletteDataDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RouletteDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RouletteDataDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				var _argc = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(_argc, 1);
				var _o = func.PopValues(_argc);
				func.EndPCall(_argc);
				return (bool)_o[0];
			};
		}

		// The List stops at the first false result, so later elements are not passed to the Lua
		// function.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer getter; the index is zero-based and must be below Count, so list:get_Item(0) reads
	/// the first element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		// The index is truncated, so 1.9 reads index 1; an index equal to Count throws
		// ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RouletteDataDB o = obj[arg0];
			LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer setter that replaces the element at an existing zero-based index; it cannot append,
	/// since an index of Count throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RouletteDataDB> obj = (System.Collections.Generic.List<RouletteDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RouletteDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RouletteDataDB arg1 = (RouletteDataDB)LuaScriptMgr.GetNetObject(L, 3, typeof(RouletteDataDB));
		// Only the slot is overwritten; Count and the other elements are unchanged.
		obj[arg0] = arg1;
		return 0;
	}
}
