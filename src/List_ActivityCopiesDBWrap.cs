/*
 * Exposes System.Collections.Generic.List<ActivityCopiesDB> to Lua scripts. Register pairs
 * Lua-visible names with static callbacks, adds the Capacity and Count accessors, and hands both
 * tables to LuaScriptMgr.RegisterLib under the name List_ActivityCopiesDB. Each callback takes the
 * list from stack slot 1 and its arguments from the slots after it, calls the matching List<T>
 * member, pushes any result and returns how many values it pushed. Overloaded members choose a
 * .NET overload by argument count, and for New and Sort also by argument type, raising a Lua error
 * when no branch matches. Where a member takes a Predicate, Action or Comparison, a Lua function
 * is wrapped in a delegate that calls back into Lua for each element, and any other value is read
 * as an existing .NET delegate.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member is static and receives only the Lua state, so one set of callbacks serves every
/// list instance; the instance is read from the stack on each call.
/// </summary>
public class List_ActivityCopiesDBWrap
{
	/// <summary>
	/// Lua names need not match .NET names: New maps to the constructor wrapper, and the indexer is
	/// split into the methods get_Item and set_Item, which take a zero-based .NET index rather than
	/// a Lua 1-based one.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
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
			new LuaMethod("New", _CreateList_ActivityCopiesDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity gets both a getter and a setter, while Count is given a null setter, so this
		// class supplies no write callback for Count.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the method and field tables together under the Lua name List_ActivityCopiesDB,
		// along with the wrapped list type and typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "List_ActivityCopiesDB", typeof(System.Collections.Generic.List<ActivityCopiesDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a native callback of delegate type LuaCSFunction, which
	/// Mono ahead-of-time platforms rely on; the method has to stay static for that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_ActivityCopiesDB(IntPtr L)
	{
		// When a C function is entered, its stack holds only its arguments, so the stack top is
		// the number of values passed to New.
		int count = LuaDLL.lua_gettop(L);

		// New() with no arguments gives an empty list with the default capacity.
		if (count == 0)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = new System.Collections.Generic.List<ActivityCopiesDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int test comes before the IEnumerable test, so New(10) always yields an empty
			// list with Capacity 10 and Count 0, not a copy of anything. A negative number makes
			// the List<T> constructor throw ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<ActivityCopiesDB> obj = new System.Collections.Generic.List<ActivityCopiesDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<ActivityCopiesDB>)))
		{
			System.Collections.Generic.IEnumerable<ActivityCopiesDB> arg0 = (System.Collections.Generic.IEnumerable<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<ActivityCopiesDB>));
			// The new list copies the element references from the source in enumeration order, so
			// adding to or removing from the source later does not change it. The elements
			// themselves are shared.
			System.Collections.Generic.List<ActivityCopiesDB> obj = new System.Collections.Generic.List<ActivityCopiesDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other shape of call, such as two arguments or a single argument of another type,
		// ends here with a Lua error. The return 0 only gives the int method a value on every
		// path.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and pushes the cached Type object, so scripts can get the .NET
		// type without holding an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	/// <summary>
	/// Initialised once when the class is first used; it is read only by GetClassType.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.List<ActivityCopiesDB>);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// Unlike the method callbacks, the property callbacks fetch the receiver with GetLuaObject
		// and do their own null check, so the error message can depend on what slot 1 actually
		// holds.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)o;

		if (obj == null)
		{
			// The message depends on the Lua type of slot 1: a table is reported as lacking the
			// member, and anything else is reported as an attempt to index nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// Capacity is the number of allocated slots and is never below Count; for example, after
		// New(10) and three Add calls it is still 10 while Count is 3.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}

		// Count is the number of stored elements. It is pushed as a plain number, so it is a
		// snapshot and does not track later changes.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}

		// The new value is read from slot 3; slot 2 is not read, so the caller passes the object,
		// then the member key, then the value. Setting it below Count throws
		// ArgumentOutOfRangeException. For example, with Count 3, a value of 2 fails and 3 shrinks
		// the storage to fit.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Add requires exactly two stack values: the list and the element.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
		// Appends at index Count and reallocates the backing array first when Count already equals
		// Capacity.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Collections.Generic.IEnumerable<ActivityCopiesDB> arg0 = (System.Collections.Generic.IEnumerable<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<ActivityCopiesDB>));
		// Appends the source elements in enumeration order after the current last element.
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		// The read-only collection wraps this same list instead of copying it, so Lua code holding
		// it sees later Add or Remove calls made through the list.
		System.Collections.ObjectModel.ReadOnlyCollection<ActivityCopiesDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// Only 2, 3 or 5 stack values are accepted. Each count includes the list itself, so the
		// index-and-count overload needs five.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			// The list must already be sorted by the element type's default ordering. When the
			// item is absent, the result is the bitwise complement of the index where it would go;
			// for example, searching for a value that sorts between elements 0 and 1 returns ~1,
			// which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			System.Collections.Generic.IComparer<ActivityCopiesDB> arg1 = (System.Collections.Generic.IComparer<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<ActivityCopiesDB>));
			// The list must be sorted with this same comparer for the result to be meaningful; a
			// null comparer falls back to the default ordering.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			ActivityCopiesDB arg2 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 4, typeof(ActivityCopiesDB));
			System.Collections.Generic.IComparer<ActivityCopiesDB> arg3 = (System.Collections.Generic.IComparer<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<ActivityCopiesDB>));
			// Searches only positions index through index+count-1; for example, 2 and 3 search
			// positions 2, 3 and 4. The range must lie inside the list.
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Calls with 1 or 4 stack values end here.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		// Sets Count to 0 but keeps Capacity, so the storage is reused by later Adds.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
		// A linear scan using the element type's default equality, so its cost grows with Count.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			// Copies all Count elements starting at array index 0; the array must have at least
			// Count slots or List<T>.CopyTo throws.
			ActivityCopiesDB[] arg0 = LuaScriptMgr.GetArrayObject<ActivityCopiesDB>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB[] arg0 = LuaScriptMgr.GetArrayObject<ActivityCopiesDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The second number is the first index in the destination array to write to, so the
			// array needs arrayIndex+Count slots.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ActivityCopiesDB[] arg1 = LuaScriptMgr.GetArrayObject<ActivityCopiesDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// The argument order is source index, array, array index, count; for example, 1, arr,
			// 0, 2 copies list elements 1 and 2 into arr[0] and arr[1].
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		// The Lua type of the argument decides how the predicate is built: a Lua function gets
		// wrapped, and anything else must already be a .NET Predicate.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // A non-function value is converted as a .NET object of type
			 // Predicate<ActivityCopiesDB>.
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The delegate captures both the Lua state and the function reference, so it runs
			// against the same state each time List<T> invokes it. Each call pushes one element,
			// calls the function with one argument, collects the results and closes the call. The
			// function's first result must be a Lua boolean, because it is unboxed straight to
			// bool.
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Stops at the first element for which the predicate returns true, so the Lua function may
		// run on fewer than Count elements.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Returns the first match in index order, or default(ActivityCopiesDB) when nothing
		// matches; that value is pushed as it is.
		ActivityCopiesDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Builds a new list holding the matching elements in their original order. The Lua caller
		// receives that separate list, not a view of this one.
		System.Collections.Generic.List<ActivityCopiesDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// Accepts 2, 3 or 4 stack values, matching the predicate-only, start-index and
		// start-index-plus-count overloads.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			System.Predicate<ActivityCopiesDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			// Pushes -1 when no element matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			// Searches from this start index to the end of the list; a start equal to Count is
			// allowed and just returns -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<ActivityCopiesDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The range is start index through start+count-1; for example, 1 and 3 check positions
			// 1, 2 and 3.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<ActivityCopiesDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			// The predicate wrapper is built separately in each branch because the function sits
			// at a different stack slot in each overload.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Scans from the last element toward the first and returns the first match found, or the
		// default value.
		ActivityCopiesDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		// Takes the same argument shapes as FindIndex, but the search runs backward.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			System.Predicate<ActivityCopiesDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			// Returns the highest index whose element satisfies the predicate, or -1.
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			// This index is where the backward search starts, so 4 checks positions 4, 3, 2, 1 and
			// 0.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<ActivityCopiesDB> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Counts backward from the start index; for example, a start of 5 and a count of 3
			// checks positions 5, 4 and 3.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<ActivityCopiesDB> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<ActivityCopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(i,1);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Action<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this wrapper never collects results, so any values
			// the Lua function returns are ignored. It runs once per element in index order.
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				func.EndPCall(i);
				return;
			};
		}

		// Nothing is pushed, so the Lua call returns no values.
		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Collections.Generic.List<ActivityCopiesDB>.Enumerator o = obj.GetEnumerator();
		// List<T>.Enumerator is a struct; the cast boxes it, so the pushed object keeps its own
		// position. Modifying the list after this makes that enumerator's MoveNext throw
		// InvalidOperationException.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list holding a shallow copy of count elements starting at index.
		// index+count must not exceed Count; for example, on a list of 5, GetRange(3, 2) is valid
		// and GetRange(3, 3) throws.
		System.Collections.Generic.List<ActivityCopiesDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Accepts 2, 3 or 4 stack values for the item-only, start-index and start-index-plus-count
		// overloads.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			// Returns the zero-based index of the first equal element, or -1.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from this index to the end of the list.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches positions start through start+count-1 only.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ActivityCopiesDB arg1 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ActivityCopiesDB));
		// The index may equal Count, which appends; any other index shifts the elements from that
		// point up by one.
		obj.Insert(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<ActivityCopiesDB> arg1 = (System.Collections.Generic.IEnumerable<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<ActivityCopiesDB>));
		// Inserts the whole sequence at the index, keeping its order, and shifts the existing
		// elements after it.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		// Takes the same argument shapes as IndexOf, but the search runs from the end.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			// Returns the index of the last equal element, or -1.
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from this index down to 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches backward from the index over count positions; for example, 6 and 2 check
			// positions 6 and 5.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		ActivityCopiesDB arg0 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityCopiesDB));
		// Removes only the first equal element and returns false when there is none, so duplicates
		// need repeated calls or RemoveAll.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Pushes the number of elements removed, which is 0 when the predicate never returns true.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Later elements shift down by one, so any indices a script held past this point are now
		// off by one.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count elements starting at index, and later elements shift down by count.
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// Only 1 or 3 stack values are accepted: reverse the whole list, or a range of it.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses count elements starting at index; for example, 1 and 3 applied to
			// [a,b,c,d,e] gives [a,d,c,b,e].
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// Picks an overload by stack size and, for two values, by the second value's type.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			// Uses the element type's default ordering; if ActivityCopiesDB implements neither
			// IComparable<T> nor IComparable, List<T>.Sort throws InvalidOperationException.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<ActivityCopiesDB>), typeof(System.Comparison<ActivityCopiesDB>)))
		{
			// This Comparison branch is tested before the IComparer branch, so a value accepted as
			// a Comparison never reaches the IComparer branch.
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			System.Comparison<ActivityCopiesDB> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function value is read with GetLuaObject and cast directly to a
				 // Comparison delegate.
				 arg0 = (System.Comparison<ActivityCopiesDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Pushes both elements and calls the Lua function with two arguments.
				// Convert.ToInt32 rounds its first result to the nearest integer, with halves
				// going to the even neighbour, so -0.4 counts as equal and 1.5 becomes 2. A
				// negative result sorts the first element before the second.
				arg0 = (param0, param1) =>
				{
					int i = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(i,2);
					object[] objs = func.PopValues(i);
					func.EndPCall(i);
					return Convert.ToInt32(objs[0]);
				};
			}

			// List<T>.Sort is not stable, so elements the comparison reports as equal may change
			// their relative order.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<ActivityCopiesDB>), typeof(System.Collections.Generic.IComparer<ActivityCopiesDB>)))
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			// A comparer passed from Lua must already be a .NET IComparer<ActivityCopiesDB>; Lua
			// functions are handled only by the Comparison branch.
			System.Collections.Generic.IComparer<ActivityCopiesDB> arg0 = (System.Collections.Generic.IComparer<ActivityCopiesDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<ActivityCopiesDB> arg2 = (System.Collections.Generic.IComparer<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<ActivityCopiesDB>));
			// Sorts only count elements starting at index; a null comparer falls back to the
			// default ordering.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		// Calls with 3 stack values, or with 2 values that match neither delegate type, end here.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ActivityCopiesDB>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		// ToArray copies the elements into a new array before it is pushed, so later changes to
		// the list's membership do not show in it.
		ActivityCopiesDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		// Lowers Capacity to Count, but List<T> leaves it unchanged when the list is already
		// nearly full.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		System.Predicate<ActivityCopiesDB> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // As in Exists, a non-function argument has to be a .NET Predicate delegate.
			 arg0 = (System.Predicate<ActivityCopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<ActivityCopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int i = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(i,1);
				object[] objs = func.PopValues(i);
				func.EndPCall(i);
				return (System.Boolean)objs[0];
			};
		}

		// Stops at the first false result, and returns true for an empty list without calling the
		// predicate.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		// The index is passed through unchanged, so it is zero-based: get_Item with 0 returns the
		// first element.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Any index below 0 or at least Count throws ArgumentOutOfRangeException.
		ActivityCopiesDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ActivityCopiesDB> obj = (System.Collections.Generic.List<ActivityCopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ActivityCopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ActivityCopiesDB arg1 = (ActivityCopiesDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ActivityCopiesDB));
		// Replaces an existing element only; an index equal to Count throws instead of appending,
		// so scripts must use Add to grow the list.
		obj[arg0] = arg1;
		return 0;
	}
}
