/// <summary>
/// Exposes System.Collections.Generic.List&lt;EquipmentData&gt; to Lua scripts through
/// LuaScriptMgr. Register builds a table of named static callbacks, plus the Capacity and Count
/// properties, and registers them under the name List_EquipmentData. Each callback reads its
/// arguments from the Lua stack, calls the matching List member, pushes any result and returns how
/// many values it pushed. For instance members the list itself is at slot 1. Overloads are picked
/// by the number of stack values, and for New and Sort also by argument type. Members taking a
/// Predicate, Action or Comparison accept either a .NET delegate or a Lua function, which is
/// wrapped in a delegate that calls back into the same Lua state once per element.
/// </summary>
public class List_EquipmentDataWrap
{
	/// <summary>
	/// Type object handed to scripts by GetClassType; it is the same type passed to RegisterLib
	/// below.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<EquipmentData>);

	/// <summary>
	/// Must run against a Lua state before scripts can use List_EquipmentData. The strings in both
	/// arrays are the names scripts call, so renaming an entry changes the script-facing API even
	/// though the C# method stays the same.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Maps script names to callbacks. Some Lua-facing names differ from the C# ones: New maps
		// to _CreateList_EquipmentData, and get_Item/set_Item give scripts indexed access.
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
			new LuaMethod("New", _CreateList_EquipmentData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a getter with a setter. Count passes null as its setter, so scripts
		// can read it but not assign it, while Capacity is writable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the class type, both callback tables and typeof(object) as the final argument;
		// the string is the name under which scripts reach New and GetClassType.
		LuaScriptMgr.RegisterLib(L, "List_EquipmentData", typeof(System.Collections.Generic.List<EquipmentData>), methods, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks each static callback as invoked from native Lua code through the
	/// LuaCSFunction delegate type. Every callback here follows the Lua C-function contract of
	/// returning how many values it left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateList_EquipmentData(System.IntPtr L)
	{
		// Counts every stack value. New is called without a list at slot 1, so count equals the
		// number of constructor arguments; for example, New(16) gives 1.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// No arguments gives an empty list with the default capacity.
		if (count == 0)
		{
			System.Collections.Generic.List<EquipmentData> obj = new System.Collections.Generic.List<EquipmentData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// Reached only when slot 1 passed the int check, which is tested before the
			// IEnumerable check. A single number therefore always selects the capacity
			// constructor: New(8) gives an empty list with room for 8 items, not a list holding 8.
			// A negative number makes the constructor throw ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<EquipmentData> obj = new System.Collections.Generic.List<EquipmentData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<EquipmentData>)))
		{
			// The elements of the enumerable are copied into the new list, so later changes to the
			// source do not appear in the result.
			System.Collections.Generic.IEnumerable<EquipmentData> arg0 = (System.Collections.Generic.IEnumerable<EquipmentData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<EquipmentData>));
			System.Collections.Generic.List<EquipmentData> obj = new System.Collections.Generic.List<EquipmentData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument count or type, such as two arguments, ends here with a Lua error; the
		// return 0 satisfies the callback signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the static Type rather than a list instance, so no list argument is needed on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// Slot 1 is the list. GetLuaObject gives null when that slot does not map to a .NET
		// object, and the cast keeps that null; a non-null object of another type makes the cast
		// throw InvalidCastException.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)o;

		// A null target raises a Lua error whose text depends on what slot 1 holds: a plain Lua
		// table reports an unknown member, and anything else reports indexing a nil value.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the number of allocated slots and is never below Count. For example, a list
		// made with New(8) holding 3 items reports 8 here and 3 from get_Count.
		LuaScriptMgr.Push(L, obj.Capacity);
        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// Same null-target handling as get_Capacity, with Count in the messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Read live from the list, so it reflects every Add, Insert or Remove made through this
		// wrapper or from C#.
		LuaScriptMgr.Push(L, obj.Count);
        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		// Uses the same target lookup and error messages as the getter, but the new value is read
		// from slot 3; slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The (int) cast drops any fraction, so 10.9 sets 10. A value below the current Count
		// makes List throw ArgumentOutOfRangeException, and a value equal to Count releases the
		// spare storage.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns 0 because a setter pushes no result.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// CheckArgsCount requires exactly two stack values, the list and the item, so a call with
		// an extra argument is rejected before the list is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the target list from slot 1; the string names the expected
		// type.
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
		// Appends at index Count, growing the backing storage first when Count already equals
		// Capacity.
		obj.Add(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		System.Collections.Generic.IEnumerable<EquipmentData> arg0 = (System.Collections.Generic.IEnumerable<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<EquipmentData>));
		// Each element of the enumerable is appended at the end, in enumeration order.
		obj.AddRange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// The read-only wrapper shares the list's storage, so items added later through Add still
		// show up in it. Its own mutating members throw NotSupportedException.
		System.Collections.Generic.IList<EquipmentData> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// Dispatches on the total stack count, including the list: 2 means (item), 3 means (item,
		// comparer), and 5 means (index, count, item, comparer). Any other count falls through to
		// the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			// The list must already be sorted by the same ordering for the result to be
			// meaningful. A match returns its index. A miss returns the bitwise complement of the
			// insertion point: an item that belongs at index 3 returns -4 (~3), and scripts can
			// recover the position as -result - 1.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			// A null comparer makes List use Comparer<EquipmentData>.Default.
			System.Collections.Generic.IComparer<EquipmentData> arg1 = (System.Collections.Generic.IComparer<EquipmentData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<EquipmentData>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			// Searches only count items starting at index; for example, index 2 and count 3 covers
			// positions 2 to 4. The returned index is still relative to the whole list.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			EquipmentData arg2 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 4, typeof(EquipmentData));
			System.Collections.Generic.IComparer<EquipmentData> arg3 = (System.Collections.Generic.IComparer<EquipmentData>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<EquipmentData>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.BinarySearch");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		// Removes every item, so Count becomes 0, but Capacity keeps its value; call TrimExcess
		// afterward to release the storage.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		obj.Clear();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
		// Uses EqualityComparer<EquipmentData>.Default, so whether two entries match depends on
		// how EquipmentData defines equality; a class without its own Equals compares by
		// reference.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		// Dispatches on count: 2 means (array), 3 means (array, arrayIndex), and 5 means (index,
		// array, arrayIndex, count). In the five-value form the array moves to slot 3.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			// The target array must have room for Count items; otherwise List throws
			// ArgumentException.
			EquipmentData[] arg0 = LuaScriptMgr.GetArrayObject<EquipmentData>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData[] arg0 = LuaScriptMgr.GetArrayObject<EquipmentData>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Copying starts at arrayIndex, so 3 items copied with arrayIndex 2 need an array of
			// length at least 5.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EquipmentData[] arg1 = LuaScriptMgr.GetArrayObject<EquipmentData>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies count items from list position index into the array starting at arrayIndex;
			// for example, (1, arr, 0, 2) copies list items 1 and 2 into arr[0] and arr[1].
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.CopyTo");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// The predicate comes from slot 2 in one of two ways: a Lua function is wrapped below, and
		// anything else is fetched as a .NET Predicate<EquipmentData>.
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			// The wrapper captures L and func and is called once per element, in list order, while
			// Exists runs; Exists stops at the first element for which it returns true.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall marks the stack top, and the element is pushed as the single
				// argument, hence PCall(top, 1). PopValues gathers the results above the mark, and
				// EndPCall closes the call using the same mark.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The Lua function's first result must be a boolean. The unboxing cast throws for
				// nil or any other type, such as returning 1 instead of true.
				return (bool)objs[0];
			};
		}

		// On an empty list Exists returns false without calling the predicate.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// Builds the predicate from slot 2 the same way Exists does.
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Pushes the first matching element, or the default value of EquipmentData when nothing
		// matches.
		EquipmentData o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// Builds the predicate from slot 2 the same way Exists does.
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// FindAll builds a new list of the matches in their original order; adding to or removing
		// from the result does not change the source list.
		System.Collections.Generic.List<EquipmentData> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		// Dispatches on count: 2 means (match), 3 means (startIndex, match), and 4 means
		// (startIndex, count, match). The predicate sits at slot 2, 3 or 4, which is why each
		// branch checks the function type at its own slot.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			System.Predicate<EquipmentData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Returns -1 when no element matches, including on an empty list.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EquipmentData> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches from startIndex to the end; for example, startIndex 4 on a 10-item list
			// tests items 4 to 9. The returned index is relative to the whole list.
			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EquipmentData> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Tests count items from startIndex; for example, (2, 3) tests items 2, 3 and 4. A
			// range that runs past Count throws ArgumentOutOfRangeException.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.FindIndex");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Scans from the end, so with matches at positions 1 and 5 this returns the item at 5. It
		// returns the default value of EquipmentData when nothing matches.
		EquipmentData o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		// Uses the same counts and slots as FindIndex, but the search runs backward.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			System.Predicate<EquipmentData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EquipmentData> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches from startIndex back to index 0; for example, startIndex 6 tests 6, 5 and
			// so on down to 0.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EquipmentData> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EquipmentData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Tests count items ending at startIndex, moving backward; for example, (7, 3) tests
			// 7, 6 and 5. The range must lie inside the list.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.FindLastIndex");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// An Action returns nothing, so the Lua wrapper below pops no results.
		System.Action<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// Whatever the Lua function returns is not read.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Runs the action once per item, in list order.
		obj.ForEach(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// List's Enumerator is a struct. The cast to IEnumerator boxes it, so the script receives
		// a single boxed copy whose MoveNext and Current advance together. Adding or removing
		// items before iteration ends makes MoveNext throw InvalidOperationException.
		System.Collections.Generic.List<EquipmentData>.Enumerator o = obj.GetEnumerator();
        LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		// Requires exactly three values: the list, index and count.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list of count items starting at index; for example, (2, 3) on
		// [a,b,c,d,e,f] gives [c,d,e]. A range past Count throws ArgumentException.
		System.Collections.Generic.List<EquipmentData> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		// Dispatches on count: 2 means (item), 3 means (item, index), and 4 means (item, index,
		// count). Unlike FindIndex, the item stays at slot 2 and the numbers follow it.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches forward from index to the end and returns -1 if the item is not found in
			// that span.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count items from index; for example, (x, 1, 2) checks positions 1 and 2
			// only.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.IndexOf");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		// The index may equal Count, which appends. Inserting x at 0 into [a,b] gives [x,a,b],
		// shifting the later items up by one.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentData arg1 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		obj.Insert(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<EquipmentData> arg1 = (System.Collections.Generic.IEnumerable<EquipmentData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<EquipmentData>));
		// Inserts the elements in enumeration order starting at index; for example, inserting
		// [x,y] at 1 into [a,b] gives [a,x,y,b].
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		// Uses the same slot layout as IndexOf, but each form searches backward.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index back to 0, so (x, 4) finds x only at position 4 or lower.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Checks count items ending at index; for example, (x, 5, 3) checks positions 5, 4 and
			// 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.LastIndexOf");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		EquipmentData arg0 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentData));
		// Removes only the first equal item and pushes whether one was found; false means the list
		// is unchanged.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Pushes the number of removed items: when two of five items match it pushes 2, leaving
		// Count at 3.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Items after the index shift down by one, so removing index 0 from [a,b,c] leaves [b,c].
		// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		obj.RemoveAt(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count items starting at index; for example, (1, 2) on [a,b,c,d] leaves [a,d].
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		// Only 1 value (the whole list) and 3 values (index, count) are valid, so passing a single
		// number gives 2 values and reaches the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses only the given span; for example, (1, 3) on [a,b,c,d,e] gives [a,d,c,b,e].
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.Reverse");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		// Dispatches on count: 1 sorts with the default ordering, 2 takes a comparison or a
		// comparer (told apart by CheckTypes), and 4 takes (index, count, comparer).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			// The sort is not stable, so items that compare equal may change their relative order.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EquipmentData>), typeof(System.Comparison<EquipmentData>)))
		{
			// The Comparison check is tried before the IComparer check, so a value at slot 2 that
			// passes both takes this branch.
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			System.Comparison<EquipmentData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				// A value that is not a Lua function is fetched with GetLuaObject and cast
				// directly, unlike the GetNetObject path used for predicates.
				arg0 = (System.Comparison<EquipmentData>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Called with pairs of items during the sort; the Lua function receives both as
				// arguments, hence PCall(top, 2).
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					// The first result is converted to a number, and only its sign is used as the
					// comparison result.
					return System.Math.Sign(System.Convert.ToDouble(objs[0]));
				};
			}

			// For example, a Lua function that returns -5 for a pair gives -1, placing the first
			// item earlier; returning 0.4 gives 1, not 0.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EquipmentData>), typeof(System.Collections.Generic.IComparer<EquipmentData>)))
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			// The comparer is fetched with GetLuaObject and cast; a null comparer sorts with the
			// default comparer.
			System.Collections.Generic.IComparer<EquipmentData> arg0 = (System.Collections.Generic.IComparer<EquipmentData>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<EquipmentData> arg2 = (System.Collections.Generic.IComparer<EquipmentData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<EquipmentData>));
			// Sorts only count items starting at index; for example, (0, 3, c) orders the first
			// three items and leaves the rest in place. A null comparer uses the default.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentData>.Sort");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// Copies the items into a new array of length Count, which PushArray hands to Lua; later
		// changes to the list do not appear in that array.
		EquipmentData[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// Shrinks the storage only when the list uses less than 90% of its capacity, so a list
		// with 95 items and capacity 100 is left as it is.
		obj.TrimExcess();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		System.Predicate<EquipmentData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Returns true on an empty list without calling the predicate; otherwise it stops at the
		// first element that fails.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		// The index is the zero-based .NET one, so get_Item(list, 1) from a script returns the
		// second item. The (int) cast drops fractions, and an index outside 0..Count-1 throws
		// ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentData> obj = (System.Collections.Generic.List<EquipmentData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentData arg1 = (EquipmentData)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentData));
		// Replaces the item at an existing index and cannot append, so index Count throws just as
		// it does in get_Item.
		obj[arg0] = arg1;
		return 0;
	}
}
