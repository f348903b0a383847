/*
 * Exposes System.Collections.Generic.List<SkillDB> to Lua as a library named List_SkillDB, so
 * scripts can create lists and call list members on them. Register builds a table that maps Lua
 * member names to the static callbacks below, plus getter and setter pairs for Capacity and Count,
 * and hands both to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua
 * stack, with the list itself in slot 1. It converts the arguments to .NET types, calls the
 * matching List<SkillDB> member, pushes any result and returns how many values it pushed.
 * Overloads are chosen by argument count, and by argument type for New and for the two-argument
 * Sort. A Lua function passed where a delegate is expected is wrapped in a closure that calls back
 * into Lua once per element.
 */
using LuaInterface;

public class List_SkillDBWrap
{
	/// <summary>
	/// The class has no instance state: classType, Register and every callback are static, so
	/// nothing shown here needs an instance.
	/// </summary>
	public List_SkillDBWrap() { }
	/// <summary>
	/// The Type object that GetClassType hands to Lua, cached once in a static field.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.List<SkillDB>);
	/// <summary>
	/// Must run against a Lua state before any script uses List_SkillDB, because until then the
	/// name and its members are not bound in that state.
	/// </summary>
	static public void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua sees with its static callback; "New" is the constructor
		// entry, and get_Item and set_Item expose the indexer as explicit method calls.
		LuaMethod[] regs = new LuaMethod[]{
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
			new LuaMethod("New", _CreateList_SkillDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity gets both a getter and a setter; Count gets a null setter, so scripts can read
		// Count but have no setter to call.
		LuaField[] fields = new LuaField[]{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// The last argument registers System.Object as the base type of the bound List<SkillDB>.
		LuaScriptMgr.RegisterLib(L, "List_SkillDB", typeof(System.Collections.Generic.List<SkillDB>), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code under Mono ahead-of-time
	/// compilation; every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_SkillDB(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, and that count alone picks
		// the constructor overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<SkillDB> obj = new System.Collections.Generic.List<SkillDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// For example, New(10) gives an empty list with Count 0 and Capacity 10; List<T>
			// rejects a negative capacity with ArgumentOutOfRangeException.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<SkillDB> obj = new System.Collections.Generic.List<SkillDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<SkillDB>)))
		{
			System.Collections.Generic.IEnumerable<SkillDB> arg0 = (System.Collections.Generic.IEnumerable<SkillDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<SkillDB>));
			// This list copies the elements of the given sequence in order; later changes to the
			// source sequence do not show up in this list.
			System.Collections.Generic.List<SkillDB> obj = new System.Collections.Generic.List<SkillDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for zero-free counts other than the three handled shapes, such as two arguments
		// or one argument of another type; it raises a Lua error, and the return 0 only completes
		// the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type so scripts can pass the closed generic type to other bound APIs;
		// one value is pushed, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// Unlike the methods below, the property accessors read slot 1 with GetLuaObject and do
		// their own null check, so they can give a message that depends on what was indexed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means a table was indexed with this member name, so the error
			// names an unknown member; any other non-list value is reported as a nil index.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}
		// Capacity is the size of the backing array, which can be larger than Count; for example,
		// a list built with New(10) and holding 3 items reports 10 here.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// Same lookup and error choice as get_Capacity, differing only in the member name in the
		// messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}
		// Count is the number of stored elements, and valid indexes for get_Item, set_Item and
		// RemoveAt run from 0 to Count minus 1.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		// Same lookup and error choice as get_Capacity.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)o;
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}
		// Slot 2 is not read; the new value is taken from slot 3. List<T> throws
		// ArgumentOutOfRangeException when the value is below Count, so a list holding 5 items
		// cannot be set to Capacity 4.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// The expected count includes the list itself in slot 1, so Add needs exactly two values:
		// the list and the item.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf fetches the target list from slot 1; the type name passed in is the
		// label this binding uses for List<SkillDB>.
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Collections.Generic.IEnumerable<SkillDB> arg0 = (System.Collections.Generic.IEnumerable<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<SkillDB>));
		// Appends the elements in the sequence's order; when the sequence is empty, the list is
		// left unchanged.
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// The read-only wrapper is a view over this same list, not a copy, so items added to the
		// list later are visible through it.
		System.Collections.ObjectModel.ReadOnlyCollection<SkillDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// The overload is picked by count only: 2 gives (item), 3 gives (item, comparer), and 5
		// gives (index, count, item, comparer).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			// Uses the default comparer for SkillDB, and the list must already be sorted by that
			// order for the result to mean anything.
			System.Int32 o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			System.Collections.Generic.IComparer<SkillDB> arg1 = (System.Collections.Generic.IComparer<SkillDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<SkillDB>));
			// The comparer must order the list the same way it was sorted; a mismatched comparer
			// gives a meaningless index rather than an error.
			System.Int32 o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			SkillDB arg2 = (SkillDB)LuaScriptMgr.GetNetObject(L, 4, typeof(SkillDB));
			System.Collections.Generic.IComparer<SkillDB> arg3 = (System.Collections.Generic.IComparer<SkillDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<SkillDB>));
			// This searches only the range from index to index plus count minus 1. A miss returns
			// the bitwise complement of the insertion point; for example, an item that belongs at
			// position 1 returns -2.
			System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		// Counts 1 and 4 fall through to this error, because BinarySearch has no overload of those
		// sizes.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// Clear sets Count to 0 but leaves Capacity unchanged, so the backing array stays
		// allocated until TrimExcess or a Capacity assignment shrinks it.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
		// Equality uses the default equality comparer for SkillDB, which is reference equality
		// unless SkillDB overrides Equals.
		System.Boolean o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		// Overloads by count: 2 gives (array), 3 gives (array, arrayIndex), and 5 gives (index,
		// array, arrayIndex, count); 4 arguments raise the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB[] arg0 = LuaScriptMgr.GetArrayObject<SkillDB>(L, 2);
			// The whole list is copied starting at array index 0, so the array needs a length of
			// at least Count, or List<T> throws.
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB[] arg0 = LuaScriptMgr.GetArrayObject<SkillDB>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// arrayIndex is where copying starts in the destination; for example, 3 items copied
			// at arrayIndex 2 fill slots 2, 3 and 4, so the array needs a length of at least 5.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			SkillDB[] arg1 = LuaScriptMgr.GetArrayObject<SkillDB>(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg3 = (System.Int32)LuaScriptMgr.GetNumber(L, 5);
			// Here the first number is the source index in the list; for example, CopyTo(1, arr,
			// 0, 2) copies list[1] and list[2] into arr[0] and arr[1].
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		// The type of slot 2 decides how the predicate is obtained: a Lua function is wrapped in a
		// closure, and anything else must already be a .NET Predicate<SkillDB> object.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures L and func, so each time List<T> tests an element it calls back
			// into the same Lua state while the outer call is still running.
			arg0 = (param0) =>
			{
				// BeginPCall records the current stack top; PCall and PopValues use it to find
				// this call's results, and EndPCall restores the stack to it afterwards.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// PCall runs the Lua function with one argument, the element pushed just before
				// it.
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				// The Lua function must return a boolean as its first result; the unboxing cast
				// accepts no other type, including nil or a number.
				return (System.Boolean)objs2[0];
			};
		}

		// Exists stops at the first element for which the predicate returns true, and it returns
		// false on an empty list without calling the predicate.
		System.Boolean o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		// Same predicate conversion as in Exists.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// When no element matches, Find returns the default value of SkillDB, and that default
		// value is what gets pushed.
		SkillDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// FindAll builds a new list of the matching elements; removing from or adding to it leaves
		// the source list unchanged.
		System.Collections.Generic.List<SkillDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		// Overloads by count: 2 gives (match), 3 gives (startIndex, match), and 4 gives
		// (startIndex, count, match), with the predicate always in the last slot.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Predicate<SkillDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Returns the zero-based index of the first match, or -1 when none is found; Lua code
			// that indexes its own tables from 1 must convert.
			System.Int32 o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			// The start index is read before the predicate slot is inspected, because in this
			// overload the predicate sits in slot 3.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<SkillDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Scans forward from startIndex to the end; for example, startIndex 2 on a five-item
			// list tests indexes 2, 3 and 4.
			System.Int32 o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<SkillDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Scans count elements forward from startIndex; for example, FindIndex(1, 2, p) tests
			// only indexes 1 and 2.
			System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		// Same predicate conversion as in Exists.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Scans from the end toward the front and returns the last matching element, or the
		// default value of SkillDB when none matches.
		SkillDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		// The same argument shapes as FindIndex, but every search runs backward.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Predicate<SkillDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Returns the index of the last match, or -1 when none is found.
			System.Int32 o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<SkillDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Searches backward from startIndex to 0; for example, startIndex 3 tests indexes 3,
			// 2, 1 and 0.
			System.Int32 o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<SkillDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<SkillDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Searches count elements backward from startIndex; for example, FindLastIndex(5, 3,
			// p) tests indexes 5, 4 and 3.
			System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// Action<SkillDB> is the delegate here, so the Lua wrapper below returns nothing to
		// List<T>.
		System.Action<SkillDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// Any values the Lua function returns are not read, because EndPCall restores the
				// stack top recorded by BeginPCall.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// The action runs once for each element in index order, and ForEach itself pushes nothing,
		// hence the return of 0.
		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// List<T>.Enumerator is a struct.
		System.Collections.Generic.List<SkillDB>.Enumerator o = obj.GetEnumerator();
		// Casting to IEnumerator boxes the enumerator, and the boxed object keeps its position
		// across MoveNext calls made through that reference. Changing the list afterwards makes
		// MoveNext throw InvalidOperationException.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list holding count elements starting at index; for example, GetRange(2, 3)
		// takes indexes 2, 3 and 4, and index plus count must not exceed Count.
		System.Collections.Generic.List<SkillDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			// Returns the zero-based position of the first equal element, or -1 when none is
			// found, using the same equality as Contains.
			System.Int32 o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// Searches from the given index to the end; for example, IndexOf(x, 2) on a list with
			// x at indexes 1 and 3 returns 3.
			System.Int32 o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements forward from the index; the range index to index plus count
			// minus 1 must lie inside the list.
			System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		SkillDB arg1 = (SkillDB)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillDB));
		// The index may equal Count, which appends; later elements shift up by one, so on a
		// three-item list Insert(1, x) moves the old items 1 and 2 to indexes 2 and 3.
		obj.Insert(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<SkillDB> arg1 = (System.Collections.Generic.IEnumerable<SkillDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<SkillDB>));
		// Inserts the whole sequence before the element at the index, keeping the sequence's
		// order; the index may equal Count to append.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			// Returns the position of the last equal element, or -1 when none is found.
			System.Int32 o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from the given index toward 0; for example, LastIndexOf(x, 2) with
			// x at indexes 1 and 3 returns 1.
			System.Int32 o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements backward, ending at index minus count plus 1; for example,
			// index 4 with count 2 examines indexes 4 and 3.
			System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		SkillDB arg0 = (SkillDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SkillDB));
		// Removes only the first equal element and pushes whether anything was removed; any
		// duplicates later in the list stay.
		System.Boolean o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Pushes how many elements the predicate removed, which is 0 on an empty list; the
		// remaining elements keep their relative order.
		System.Int32 o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// Later elements shift down by one, so an index saved from before this call points one
		// element further along afterwards.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		// Removes count elements starting at the index; for example, RemoveRange(2, 3) drops
		// indexes 2, 3 and 4, and the old index 5 becomes 2.
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			// Reverses the whole list in place; an empty or one-item list is left unchanged.
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// Reverses only count elements starting at the index; for example, Reverse(1, 3) on
			// [a, b, c, d, e] gives [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			// Uses the default comparer, so SkillDB must implement IComparable<SkillDB> or
			// IComparable, or List<T> throws InvalidOperationException.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<SkillDB>), typeof(System.Comparison<SkillDB>)))
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Comparison<SkillDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// An argument that is not a Lua function is read with GetLuaObject and cast
				// straight to Comparison<SkillDB>.
				arg0 = (System.Comparison<SkillDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// This wrapper pushes both elements and runs the Lua function with two arguments,
				// once for each comparison the sort makes.
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 accepts any numeric result and rounds to the nearest
					// integer, ties to even; for example, 0.4 becomes 0, so the pair counts as
					// equal, and -2.7 becomes -3.
					return System.Convert.ToInt32(objs2[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<SkillDB>), typeof(System.Collections.Generic.IComparer<SkillDB>)))
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			// The IComparer is read with GetLuaObject and cast, with no Lua function wrapping, so
			// only an existing .NET comparer object works here.
			System.Collections.Generic.IComparer<SkillDB> arg0 = (System.Collections.Generic.IComparer<SkillDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<SkillDB> arg2 = (System.Collections.Generic.IComparer<SkillDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<SkillDB>));
			// Sorts only count elements starting at the index and leaves the rest of the list
			// where it was.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		// Reached for 3 arguments, or for 2 arguments when the second matches neither Comparison
		// nor IComparer.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SkillDB>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// ToArray makes a new array sized exactly to Count; later changes to the list do not reach
		// it.
		SkillDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		// List<T> trims only when less than about 90 percent of Capacity is in use; for example,
		// Count 95 of Capacity 100 stays at 100, while Count 50 of 100 becomes 50.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Predicate<SkillDB> arg0 = null;
		// Same predicate conversion as in Exists.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<SkillDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SkillDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// TrueForAll stops at the first element for which the predicate returns false, and it
		// returns true on an empty list.
		System.Boolean o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based, so a script reading its first element passes 0, not 1; an index
		// outside 0 to Count minus 1 makes List<T> throw.
		SkillDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SkillDB> obj = (System.Collections.Generic.List<SkillDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SkillDB>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		SkillDB arg1 = (SkillDB)LuaScriptMgr.GetNetObject(L, 3, typeof(SkillDB));
		// Replacing an element needs an existing index below Count; this setter cannot append, so
		// Add or Insert must grow the list first.
		obj[arg0] = arg1;
		return 0;
	}
}
