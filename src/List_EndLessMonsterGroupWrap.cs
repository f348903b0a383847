/*
 * Exposes System.Collections.Generic.List<EndLessMonsterGroup> to Lua scripts through
 * LuaInterface, so script code can create and change these lists directly. Register builds a table
 * of Lua-visible names mapped to static callbacks, adds two property accessors, and passes both to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, with the list in
 * slot 1 when called as list:Method(...), turns them into .NET values, calls the matching List<T>
 * member and pushes any result back. The int it returns is the number of values pushed. Overloaded
 * members choose a branch from the stack depth, and a plain Lua function passed where a delegate
 * is expected is wrapped in a C# lambda that calls back into Lua once per element.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; each one receives the Lua state pointer and works entirely through
/// that state's stack.
/// </summary>
public class List_EndLessMonsterGroupWrap
{
	/// <summary>
	/// Creating an instance sets nothing up; every binding member below is static.
	/// </summary>
	public List_EndLessMonsterGroupWrap()
	{
	}

	/// <summary>
	/// The closed generic type handed back to Lua by GetClassType; it is the same type given to
	/// RegisterLib.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.List<EndLessMonsterGroup>);

	/// <summary>
	/// Links each Lua-visible name below to its callback in this class for the given Lua state.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The get_Item/set_Item pair stands in for the C# indexer, and New stands in for the
		// constructors, so a script writes List_EndLessMonsterGroup.New() instead of C#
		// constructor syntax.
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
			new LuaMethod("New", _CreateList_EndLessMonsterGroup),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Properties go in as getter/setter pairs; Count gets a null setter, so only Capacity has
		// a write path from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers under the Lua name List_EndLessMonsterGroup, with System.Object given as the
		// base type and the two tables built above.
		LuaScriptMgr.RegisterLib(L, "List_EndLessMonsterGroup", typeof(System.Collections.Generic.List<EndLessMonsterGroup>), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// Chooses a constructor overload from the argument count and runtime type. No arguments gives
	/// an empty list, one Int32 gives an empty list with that initial capacity, and one enumerable
	/// of EndLessMonsterGroup gives a list holding its items. Any other shape, such as two
	/// arguments, raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_EndLessMonsterGroup(System.IntPtr L)
	{
		// There is no list in slot 1 here, so the stack depth is exactly the number of constructor
		// arguments.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = new System.Collections.Generic.List<EndLessMonsterGroup>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// The Int32 test comes before the enumerable test, so a numeric argument always
			// selects this overload: New(16) reserves room for 16 items while Count stays 0. A
			// negative capacity makes List<T> throw ArgumentOutOfRangeException.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<EndLessMonsterGroup> obj = new System.Collections.Generic.List<EndLessMonsterGroup>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<EndLessMonsterGroup>)))
		{
			// The List<T> constructor copies the sequence's items, so later changes to the source
			// do not reach the new list.
			System.Collections.Generic.IEnumerable<EndLessMonsterGroup> arg0 = (System.Collections.Generic.IEnumerable<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<EndLessMonsterGroup>));
			System.Collections.Generic.List<EndLessMonsterGroup> obj = new System.Collections.Generic.List<EndLessMonsterGroup>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached only when no branch matched. In the Lua C API luaL_error raises an error instead
		// of returning, and the return 0 meets C#'s rule that every path returns a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.New");
		return 0;
	}

	/// <summary>
	/// Takes nothing from the stack and pushes classType, giving Lua the closed
	/// List&lt;EndLessMonsterGroup&gt; type object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Property getter, with the list in slot 1. When GetLuaObject yields null, the raw Lua type in
	/// slot 1 decides the message: a table means the name was looked up on something that is not a
	/// wrapped list, and any other type is reported as indexing nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// An explicit cast, so a .NET object of some other type in slot 1 throws
		// InvalidCastException here rather than turning into null.
		System.Collections.Generic.List<EndLessMonsterGroup> v = (System.Collections.Generic.List<EndLessMonsterGroup>)obj;

		if (object.ReferenceEquals(v, null))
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

		// Capacity counts allocated slots and is never below Count.
		LuaScriptMgr.Push(L, v.Capacity);
		return 1;
	}

	/// <summary>
	/// Uses the same null handling as get_Capacity; only the member name in the messages differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> v = (System.Collections.Generic.List<EndLessMonsterGroup>)obj;

		if (object.ReferenceEquals(v, null))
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

		// Count is the number of stored elements, which can be smaller than Capacity.
		LuaScriptMgr.Push(L, v.Count);
		return 1;
	}

	/// <summary>
	/// Property setter. The new value is read from slot 3, and slot 2 is not read. Capacity must be
	/// at least Count, or List&lt;T&gt; throws ArgumentOutOfRangeException: with 5 items, setting 3
	/// fails and setting 5 drops the spare slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> v = (System.Collections.Generic.List<EndLessMonsterGroup>)obj;

		if (object.ReferenceEquals(v, null))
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

		// The value is cast to int before it is assigned, so a fractional Lua number that arrives
		// as a double loses its fraction here.
		v.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// CheckArgsCount requires exactly two stack values, the list and the item. Calling list:Add(g)
	/// with Lua's colon syntax supplies the list as slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		// The item goes in at index Count. List<T> accepts duplicates and null, so nothing here
		// enforces uniqueness.
		EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Items are appended in enumeration order: a list of 2 plus a range of 3 puts the new items at
	/// indices 2, 3 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Collections.Generic.IEnumerable<EndLessMonsterGroup> arg0 = (System.Collections.Generic.IEnumerable<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<EndLessMonsterGroup>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// AsReadOnly wraps this same list instead of taking a snapshot, so later Add or Remove calls
	/// through this binding show through the returned collection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Collections.ObjectModel.ReadOnlyCollection<EndLessMonsterGroup> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack depth: 2 uses the default comparer, 3 adds an IComparer, and 5 searches a
	/// sub-range with a comparer. A 4-value call falls through to the error. The list must already
	/// be sorted by the same ordering. A miss returns the bitwise complement of the insertion
	/// point, so -3 means the item belongs at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			System.Collections.Generic.IComparer<EndLessMonsterGroup> arg1 = (System.Collections.Generic.IComparer<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<EndLessMonsterGroup>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			// The search range begins at this index and spans the count read next; index plus
			// count must not exceed Count.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			EndLessMonsterGroup arg2 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 4, typeof(EndLessMonsterGroup));
			System.Collections.Generic.IComparer<EndLessMonsterGroup> arg3 = (System.Collections.Generic.IComparer<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<EndLessMonsterGroup>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.BinarySearch");
		return 0;
	}

	/// <summary>
	/// Sets Count to 0 but keeps Capacity; calling TrimExcess afterwards releases the storage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Matching uses EqualityComparer&lt;EndLessMonsterGroup&gt;.Default, so whatever equality that
	/// type defines decides the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack depth: 2 copies the whole list into the array starting at 0, 3 adds the
	/// starting array index, and 5 copies count items from a source index. The array must have
	/// room: 4 items copied at array index 2 need an array of length 6 or more.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup[] arg0 = LuaScriptMgr.GetArrayObject<EndLessMonsterGroup>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup[] arg0 = LuaScriptMgr.GetArrayObject<EndLessMonsterGroup>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// In the 5-value form the array comes second, after the source index, which follows
			// List<T>.CopyTo's parameter order.
			EndLessMonsterGroup[] arg1 = LuaScriptMgr.GetArrayObject<EndLessMonsterGroup>(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg3 = (System.Int32)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Slot 2 may be a .NET Predicate delegate or a plain Lua function. The type check decides
	/// which path builds arg0, and Exists stops at the first element for which it returns true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			// The Lua function is captured together with L. The lambda only runs while Exists
			// executes inside this callback, so L still refers to the stack this call uses.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall records the stack top. The element is pushed as the only argument,
				// and PopValues(top) collects whatever the Lua function returned above that mark.
				// EndPCall(top) then restores the stack, so repeated calls do not pile values up
				// on it.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The first return value is unboxed straight to bool, so the Lua function must
				// return a boolean.
				return (System.Boolean)objs[0];
			};
		}

		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the first match, or default(EndLessMonsterGroup) when nothing matches. Either way
	/// the result is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			// Builds the same per-element bridge as in Exists: push the element, call the Lua
			// function, and read its first result as a bool.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		EndLessMonsterGroup o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// FindAll builds a new List of the matches, and that new list is what gets pushed, so changes
	/// to the result do not touch this list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		System.Collections.Generic.List<EndLessMonsterGroup> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack depth: 2 searches the whole list, 3 starts at an index, and 4 takes a
	/// start index and a count. FindIndex(2, 3, f) tests indices 2, 3 and 4. A miss pushes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Predicate<EndLessMonsterGroup> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			// In the 3- and 4-value forms the predicate moves to the last slot, so its type check
			// reads slot 3 or slot 4 instead of slot 2.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EndLessMonsterGroup> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EndLessMonsterGroup> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Scans from the end, so with duplicate matches this returns the one with the highest index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		EndLessMonsterGroup o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Searches backwards. The 3-value form starts at the given index and walks down to 0. The
	/// 4-value form covers count items ending at the start index: (5, 3, f) tests 5, 4 and 3. A
	/// miss pushes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Predicate<EndLessMonsterGroup> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EndLessMonsterGroup> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EndLessMonsterGroup> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EndLessMonsterGroup>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Calls the action once per element in index order. The Lua path ignores any values the
	/// function returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Action<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<EndLessMonsterGroup>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// No PopValues call appears in this lambda; EndPCall(top) on its own resets the
				// stack to the recorded top after each call.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// List&lt;T&gt;.Enumerator is a struct, and casting it to IEnumerator boxes a copy. Lua
	/// advances that boxed copy, which starts before the first element, so MoveNext must come
	/// before Current.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Collections.Generic.List<EndLessMonsterGroup>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Returns a new list of count items starting at index: GetRange(1, 2) on five items gives the
	/// items at indices 1 and 2. Index plus count must not exceed Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack depth: 2 searches the whole list, 3 searches from a start index to the
	/// end, and 4 takes a start index and a count. Equality follows
	/// EqualityComparer&lt;EndLessMonsterGroup&gt;.Default, and a miss pushes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.IndexOf");
		return 0;
	}

	/// <summary>
	/// The index may run from 0 through Count. Count appends, and smaller values shift the items at
	/// and after the index up by one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		EndLessMonsterGroup arg1 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 3, typeof(EndLessMonsterGroup));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts every item of the sequence at the index in order: inserting 2 items at index 1 moves
	/// the old item at 1 to index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<EndLessMonsterGroup> arg1 = (System.Collections.Generic.IEnumerable<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<EndLessMonsterGroup>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Searches backwards. With a start index it walks down toward 0, and with a count as well it
	/// covers count items ending at that index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Removes only the first equal occurrence and pushes whether anything was removed; later
	/// duplicates stay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		EndLessMonsterGroup arg0 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 2, typeof(EndLessMonsterGroup));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The predicate runs for every element, and the number of removed items is pushed back: 0 when
	/// nothing matched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Items after the index shift down: removing index 1 from four items moves the items at 2 and
	/// 3 to 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes count items starting at index, and the items after them close the gap. Index plus
	/// count must not exceed Count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Stack depth 1 reverses the whole list, and 3 reverses count items from an index. Reverse(1,
	/// 3) on items a b c d e gives a d c b e. Two values fall through to the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.Reverse");
		return 0;
	}

	/// <summary>
	/// Stack depth 1 uses the default comparer, which needs EndLessMonsterGroup to be comparable or
	/// List&lt;T&gt; throws InvalidOperationException. Depth 2 tries a Comparison before an
	/// IComparer, and depth 4 sorts a sub-range. List&lt;T&gt;.Sort is not stable, so equal items
	/// may change order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EndLessMonsterGroup>), typeof(System.Comparison<EndLessMonsterGroup>)))
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			System.Comparison<EndLessMonsterGroup> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);
		
			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function argument is taken as an already wrapped Comparison delegate
				// through GetLuaObject.
				arg0 = (System.Comparison<EndLessMonsterGroup>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Pushes both elements and calls the Lua function with two arguments. A negative
				// result puts param0 first, zero means equal, and a positive result puts param1
				// first.
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					System.Object[] objs = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 accepts any numeric result. If the value arrives as a double
					// it is rounded, with midpoints going to the even number, so 0.4 becomes 0 and
					// the pair counts as equal.
					return Convert.ToInt32(objs[0]);
				};
			}
		
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EndLessMonsterGroup>), typeof(System.Collections.Generic.IComparer<EndLessMonsterGroup>)))
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			// Reached only when slot 2 is not a Comparison but does pass as an IComparer.
			System.Collections.Generic.IComparer<EndLessMonsterGroup> arg0 = (System.Collections.Generic.IComparer<EndLessMonsterGroup>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
			// The sub-range overload takes a start index and a count, and the comparer sits in
			// slot 4.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<EndLessMonsterGroup> arg2 = (System.Collections.Generic.IComparer<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<EndLessMonsterGroup>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<EndLessMonsterGroup>.Sort");
		return 0;
	}

	/// <summary>
	/// Copies the items into a new array, and PushArray hands it to Lua as an array instead of a
	/// list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		EndLessMonsterGroup[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Lowers Capacity toward Count. List&lt;T&gt; skips the reallocation when Count is already at
	/// least 90% of Capacity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Stops at the first element for which the predicate returns false. An empty list gives true
	/// without calling the predicate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Predicate<EndLessMonsterGroup> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EndLessMonsterGroup>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EndLessMonsterGroup>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Indices are zero-based, unlike Lua table indices: list:get_Item(0) returns the first item.
	/// Any index outside 0 to Count-1 makes List&lt;T&gt; throw ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		// Cast to int, so a fractional number that arrives as a double selects the index below it.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		EndLessMonsterGroup o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces an existing element and cannot grow the list. An index equal to Count throws, so
	/// use Add or Insert to append.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EndLessMonsterGroup> obj = (System.Collections.Generic.List<EndLessMonsterGroup>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EndLessMonsterGroup>");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		EndLessMonsterGroup arg1 = (EndLessMonsterGroup)LuaScriptMgr.GetNetObject(L, 3, typeof(EndLessMonsterGroup));
		// The old element is overwritten in place, and Count and the other indices stay the same.
		obj[arg0] = arg1;
		return 0;
	}
}
