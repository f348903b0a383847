/*
 * Exposes System.Collections.Generic.List<TransportationDB> to Lua scripts: Register collects 33
 * callable entries and two properties and hands them to LuaScriptMgr.RegisterLib under the Lua
 * name List_TransportationDB. Each callback receives the Lua state, reads the list from stack slot
 * 1 and further arguments from slots 2 and up, calls the matching List<T> member, and pushes any
 * result back. Overloaded members pick a branch by the number of stack values, and New and Sort
 * also check their types. Members taking a Predicate, Action or Comparison accept either a .NET
 * delegate or a Lua function, which is wrapped in a delegate that calls back into Lua once per
 * item. All indices are the zero-based .NET ones, not Lua's one-based ones.
 */
using System;
using LuaInterface;

/// <summary>
/// The class holds no per-list state; every callback is static and works on whatever list sits in
/// stack slot 1 when Lua calls it.
/// </summary>
public class List_TransportationDBWrap
{
	public List_TransportationDBWrap()
	{
	}

	/// <summary>
	/// Cached Type of the wrapped list, returned to scripts by GetClassType; RegisterLib below
	/// receives its own typeof of the same list type.
	/// </summary>
	private static Type classType = typeof(System.Collections.Generic.List<TransportationDB>);

	/// <summary>
	/// Builds both tables and registers them in one RegisterLib call; the array sizes of 33 and 2
	/// must equal the highest index filled plus one, or an assignment throws
	/// IndexOutOfRangeException or an entry stays null.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[33];
		methods[0] = new LuaMethod("Add", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Add));
		methods[1] = new LuaMethod("AddRange", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.AddRange));
		methods[2] = new LuaMethod("AsReadOnly", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.AsReadOnly));
		methods[3] = new LuaMethod("BinarySearch", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.BinarySearch));
		methods[4] = new LuaMethod("Clear", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Clear));
		methods[5] = new LuaMethod("Contains", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Contains));
		methods[6] = new LuaMethod("CopyTo", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.CopyTo));
		methods[7] = new LuaMethod("Exists", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Exists));
		methods[8] = new LuaMethod("Find", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Find));
		methods[9] = new LuaMethod("FindAll", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.FindAll));
		methods[10] = new LuaMethod("FindIndex", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.FindIndex));
		methods[11] = new LuaMethod("FindLast", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.FindLast));
		methods[12] = new LuaMethod("FindLastIndex", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.FindLastIndex));
		methods[13] = new LuaMethod("ForEach", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.ForEach));
		methods[14] = new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.GetEnumerator));
		methods[15] = new LuaMethod("GetRange", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.GetRange));
		methods[16] = new LuaMethod("IndexOf", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.IndexOf));
		methods[17] = new LuaMethod("Insert", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Insert));
		methods[18] = new LuaMethod("InsertRange", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.InsertRange));
		methods[19] = new LuaMethod("LastIndexOf", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.LastIndexOf));
		methods[20] = new LuaMethod("Remove", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Remove));
		methods[21] = new LuaMethod("RemoveAll", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.RemoveAll));
		methods[22] = new LuaMethod("RemoveAt", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.RemoveAt));
		methods[23] = new LuaMethod("RemoveRange", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.RemoveRange));
		methods[24] = new LuaMethod("Reverse", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Reverse));
		methods[25] = new LuaMethod("Sort", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.Sort));
		methods[26] = new LuaMethod("ToArray", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.ToArray));
		methods[27] = new LuaMethod("TrimExcess", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.TrimExcess));
		methods[28] = new LuaMethod("TrueForAll", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.TrueForAll));
		// Indexer access is exposed as two plain methods under these literal names, each called
		// with the list and a zero-based index.
		methods[29] = new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.get_Item));
		methods[30] = new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.set_Item));
		// Scripts create lists through New, which maps to the private constructor callback rather
		// than to any List member.
		methods[31] = new LuaMethod("New", new LuaInterface.LuaCSFunction(List_TransportationDBWrap._CreateList_TransportationDB));
		methods[32] = new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.GetClassType));
		// Each field pairs a getter with a setter callback; Count is given null as its setter, so
		// scripts can read it but no setter is registered.
		LuaField[] fields = new LuaField[2];
		fields[0] = new LuaField("Capacity", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.get_Capacity), new LuaInterface.LuaCSFunction(List_TransportationDBWrap.set_Capacity));
		fields[1] = new LuaField("Count", new LuaInterface.LuaCSFunction(List_TransportationDBWrap.get_Count), null);
		// Adding a member means writing its callback, adding a table entry here and, for methods,
		// enlarging the array to match.
		LuaScriptMgr.RegisterLib(L, "List_TransportationDB", typeof(System.Collections.Generic.List<TransportationDB>), methods, fields, typeof(object));
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks a static method that native Lua code calls directly,
	/// which ahead-of-time compiled Mono targets need in order to build a native entry point. Every
	/// callback returns how many values it left on the Lua stack as its results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_TransportationDB(IntPtr L)
	{
		// The branch is chosen from the argument count and the type of the first argument only.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 0)
		{
			System.Collections.Generic.List<TransportationDB> list = new System.Collections.Generic.List<TransportationDB>();
			LuaScriptMgr.PushObject(L, list);
			return 1;
		}
		else if (argCount == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A negative capacity makes the List constructor throw ArgumentOutOfRangeException,
			// and the int cast drops any fraction, so 16.9 becomes 16.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<TransportationDB> list = new System.Collections.Generic.List<TransportationDB>(capacity);
			LuaScriptMgr.PushObject(L, list);
			return 1;
		}
		else if (argCount == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<TransportationDB>)))
		{
			System.Collections.Generic.IEnumerable<TransportationDB> collection = (System.Collections.Generic.IEnumerable<TransportationDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<TransportationDB>));
			// The new list copies the items of the sequence in enumeration order, so later changes
			// to that sequence do not reach the new list.
			System.Collections.Generic.List<TransportationDB> list = new System.Collections.Generic.List<TransportationDB>(collection);
			LuaScriptMgr.PushObject(L, list);
			return 1;
		}
		else
		{
			// Any other shape, such as two arguments, raises a Lua error; luaL_error does not
			// return normally, and the final return 0 only meets the C# rule that every path
			// returns a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Takes no arguments from the stack and pushes the cached Type as its one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// GetLuaObject gives null when slot 1 holds no .NET object, and that null case is sorted
		// into one of two error messages below.
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type makes this cast throw InvalidCastException; only null
		// passes through to the check.
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)target;

		if (list == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			// A Lua table in slot 1 means the lookup reached a table that lacks this member, while
			// any other value is reported as indexing nil.
			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the length of the backing array and is never less than Count.
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)target;

		if (list == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Count is the number of stored items and the exclusive upper bound for every index the
		// other callbacks accept.
		LuaScriptMgr.Push(L, list.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		// Uses the same null handling as the getters, so a missing list raises a Lua error before
		// any assignment.
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)target;

		if (list == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The new value comes from stack slot 3; a value below Count throws
		// ArgumentOutOfRangeException, and any other change reallocates the backing array and
		// copies the items into it.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// The count of 2 includes the list in slot 1, so a script passes exactly one item after
		// the list; every CheckArgsCount call below counts the same way.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
		// Appends at index Count, growing Capacity first when the backing array is full.
		list.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// The argument must convert to a sequence of TransportationDB; a null sequence makes
		// AddRange throw ArgumentNullException.
		System.Collections.Generic.IEnumerable<TransportationDB> collection = (System.Collections.Generic.IEnumerable<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<TransportationDB>));
		// Items are appended in enumeration order after the current last item.
		list.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// The result wraps this same list rather than copying it, so later Add or Remove calls on
		// the list show through the read-only view.
		System.Collections.ObjectModel.ReadOnlyCollection<TransportationDB> result = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// Branches by count alone: 2 for item, 3 for item and comparer, 5 for index, count, item
		// and comparer; a count of 4 falls to the error.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			// The list must already be sorted in the order the comparer uses; on a miss the result
			// is the bitwise complement of the insertion point, so a value that belongs between
			// items 0 and 1 gives ~1, which is -2. The default comparer throws
			// InvalidOperationException when the item type has no IComparable implementation.
			int result = list.BinarySearch(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			System.Collections.Generic.IComparer<TransportationDB> comparer = (System.Collections.Generic.IComparer<TransportationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<TransportationDB>));
			int result = list.BinarySearch(item, comparer);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 5)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 4, typeof(TransportationDB));
			System.Collections.Generic.IComparer<TransportationDB> comparer = (System.Collections.Generic.IComparer<TransportationDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<TransportationDB>));
			// Only the count items starting at index are searched, but a found result is still an
			// index into the whole list.
			int result = list.BinarySearch(index, count, item, comparer);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.BinarySearch");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		list.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
		bool result = list.Contains(item);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// Three shapes: 2 arguments copy the whole list to the array start, 3 add a destination
		// offset, and 5 copy count items from list position index to array position arrayIndex.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB[] array = LuaScriptMgr.GetArrayObject<TransportationDB>(L, 2);
			// The array needs room for Count items from its start, or CopyTo throws
			// ArgumentException.
			list.CopyTo(array);
			return 0;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB[] array = LuaScriptMgr.GetArrayObject<TransportationDB>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			// For example, a three-item list copied with arrayIndex 2 needs an array of length at
			// least 5.
			list.CopyTo(array, arrayIndex);
			return 0;
		}
		else if (argCount == 5)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			TransportationDB[] array = LuaScriptMgr.GetArrayObject<TransportationDB>(L, 3);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			// The argument order here differs from the shorter overloads: the list position comes
			// before the array. For example, index 1, arrayIndex 0 and count 2 on a three-item
			// list copy items 1 and 2 into array slots 0 and 1.
			list.CopyTo(index, array, arrayIndex, count);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.CopyTo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// Exists stops at the first item for which the predicate is true; on an empty list it
		// returns false without calling the predicate.
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			// A value that is not a Lua function must already be a .NET Predicate delegate held as
			// an object.
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper captures both the Lua function and L; list.Exists runs it synchronously,
			// so L is still the active state each time it calls back.
			match = (TransportationDB param0) =>
			{
				// For each item the wrapper saves the stack top, pushes the item as the one
				// argument, runs the function in protected mode and pops its results back to the
				// saved top, so the stack is the same between items.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The Lua function must return a boolean: the unboxing cast throws
				// InvalidCastException for a number or string and NullReferenceException for nil.
				return (bool)objs[0];
			};
		}

		bool objRet = list.Exists(match);
		LuaScriptMgr.Push(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			// Same delegate-or-function handling as Exists.
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same adapter as in Exists: one item in, one boolean out.
			match = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Returns the first matching item, or default(TransportationDB) when none matches, and
		// that value is pushed either way.
		TransportationDB objRet = list.Find(match);
		LuaScriptMgr.PushObject(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same adapter as in Exists; the predicate runs once for every item, since FindAll
			// scans the whole list.
			match = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// The result is a new list holding the matches in their original order; the items
		// themselves are not cloned.
		System.Collections.Generic.List<TransportationDB> objRet = list.FindAll(match);
		LuaScriptMgr.PushObject(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// Three shapes: 2 search the whole list, 3 search from startIndex to the end, and 4 search
		// count items from startIndex; the predicate always sits in the last slot.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 2);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Same adapter as in Exists, built for the whole-list search.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// A search with no match pushes -1.
			int result = list.FindIndex(match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 3);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// Same adapter as in Exists, read from slot 3 because slot 2 holds startIndex.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// For example, startIndex 2 on a five-item list tests items 2, 3 and 4; startIndex
			// equal to Count is allowed and finds nothing.
			int result = list.FindIndex(startIndex, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 4)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 4);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				// Same adapter as in Exists, read from slot 4 after startIndex and count.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// startIndex plus count must not exceed Count, or FindIndex throws
			// ArgumentOutOfRangeException.
			int result = list.FindIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.FindIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same adapter as in Exists.
			match = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Scans from the end and returns the last match, or default(TransportationDB) when none
		// matches.
		TransportationDB objRet = list.FindLast(match);
		LuaScriptMgr.PushObject(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		// Same three shapes as FindIndex, but every search walks backward toward index 0.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 2);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Same adapter as in Exists.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches from the last item down to item 0 and pushes -1 on a miss.
			int result = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 3);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// Same adapter as in Exists, read from slot 3.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches backward from startIndex, so startIndex 3 tests items 3, 2, 1 and 0 in that
			// order.
			int result = list.FindLastIndex(startIndex, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 4)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<TransportationDB> match = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 4);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<TransportationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				// Same adapter as in Exists, read from slot 4.
				match = (TransportationDB param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Tests count items ending at startIndex, going backward; startIndex 4 with count 2
			// tests items 4 and 3.
			int result = list.FindLastIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.FindLastIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Action<TransportationDB> action = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			// A value that is not a Lua function must already be a .NET Action delegate.
			action = (System.Action<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this one reads no result, so any value the Lua
			// function returns is ignored.
			action = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// The action runs once per item, from index 0 to the end.
		list.ForEach(action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// List<T>.Enumerator is a struct; the cast to IEnumerator boxes it once, so Lua holds a
		// single boxed enumerator whose MoveNext advances in place.
		System.Collections.Generic.List<TransportationDB>.Enumerator enumerator = list.GetEnumerator();
		// Changing the list after this point makes a later MoveNext on this enumerator throw
		// InvalidOperationException.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)enumerator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list holding count items from index; the items themselves are not cloned,
		// and index plus count must not exceed Count.
		System.Collections.Generic.List<TransportationDB> result = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Three shapes: 2 search the whole list, 3 search from index to the end, and 4 search
		// count items from index.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			// Equality uses the default comparer for TransportationDB; a miss pushes -1.
			int result = list.IndexOf(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int result = list.IndexOf(item, index);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 4)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// For example, index 2 and count 3 test items 2, 3 and 4 only.
			int result = list.IndexOf(item, index, count);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 3, typeof(TransportationDB));
		// index may run from 0 to Count inclusive; Count appends, and every later item shifts up
		// by one.
		list.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<TransportationDB> collection = (System.Collections.Generic.IEnumerable<TransportationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<TransportationDB>));
		// The items go in, in sequence order, starting at index, and the items after it shift up
		// by the number inserted.
		list.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		// Same shapes as IndexOf, but each search runs backward.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 2)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			// Returns the index of the last equal item, or -1.
			int result = list.LastIndexOf(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index down to item 0, so index 2 tests items 2, 1 and 0.
			int result = list.LastIndexOf(item, index);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (argCount == 4)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// Tests count items ending at index, going backward; index 5 with count 2 tests items
			// 5 and 4.
			int result = list.LastIndexOf(item, index, count);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.LastIndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TransportationDB));
		// Removes only the first equal item and pushes whether one was found; the items after it
		// shift down by one.
		bool result = list.Remove(item);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same adapter as in Exists; the predicate runs once for each item.
			match = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Pushes how many items were removed; the items kept keep their relative order.
		int objRet = list.RemoveAll(match);
		LuaScriptMgr.Push(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		// index must lie in 0 to Count-1; each later item's index drops by one.
		list.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// For example, index 1 and count 2 on [a, b, c, d] leave [a, d].
		list.RemoveRange(index, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// One argument reverses the whole list and three reverse a range; two arguments fall to
		// the error.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 1)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			list.Reverse();
			return 0;
		}
		else if (argCount == 3)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			// For example, index 1 and count 3 on [a, b, c, d, e] give [a, d, c, b, e].
			list.Reverse(index, count);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.Reverse");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// One argument sorts by default ordering, two arguments go through type checks to a
		// Comparison or an IComparer, and four sort a range with a comparer.
		int argCount = LuaDLL.lua_gettop(L);

		if (argCount == 1)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			// Default ordering needs TransportationDB to implement IComparable, or Sort throws
			// InvalidOperationException.
			list.Sort();
			return 0;
		}
		else if (argCount == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<TransportationDB>), typeof(System.Comparison<TransportationDB>)))
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			System.Comparison<TransportationDB> comparison = null;
			LuaTypes luaType = LuaDLL.lua_type(L, 2);

			if (luaType != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function value is read with GetLuaObject and cast directly to Comparison.
				comparison = (System.Comparison<TransportationDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer gets two items and must return a negative, zero or positive
				// number. Its result is converted to int, so a number that arrives as another
				// numeric type, such as a double, is accepted.
				comparison = (TransportationDB param0, TransportationDB param1) =>
				{
					// Both items are pushed and PCall is told to expect two arguments, in the same
					// order the Sort call passes them.
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return Convert.ToInt32(objs[0]);
				};
			}

			// The sort is not stable: items that compare equal may change their relative order.
			list.Sort(comparison);
			return 0;
		}
		else if (argCount == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<TransportationDB>), typeof(System.Collections.Generic.IComparer<TransportationDB>)))
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			// This branch also reads the comparer with GetLuaObject, so it must already be a .NET
			// IComparer object.
			System.Collections.Generic.IComparer<TransportationDB> comparer = (System.Collections.Generic.IComparer<TransportationDB>)LuaScriptMgr.GetLuaObject(L, 2);
			list.Sort(comparer);
			return 0;
		}
		else if (argCount == 4)
		{
			System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<TransportationDB> comparer = (System.Collections.Generic.IComparer<TransportationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<TransportationDB>));
			// Sorts only count items from index; a null comparer falls back to default ordering.
			list.Sort(index, count, comparer);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TransportationDB>.Sort");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// ToArray makes a new array, so later changes to the list do not show in it.
		TransportationDB[] array = list.ToArray();
		LuaScriptMgr.PushArray(L, array);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		// May lower Capacity toward Count; the items and Count stay the same.
		list.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		System.Predicate<TransportationDB> match = null;
		LuaTypes luaType = LuaDLL.lua_type(L, 2);

		if (luaType != LuaTypes.LUA_TFUNCTION)
		{
			match = (System.Predicate<TransportationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<TransportationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same adapter as in Exists.
			match = (TransportationDB param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Stops at the first false result; on an empty list it returns true without calling the
		// predicate.
		bool objRet = list.TrueForAll(match);
		LuaScriptMgr.Push(L, objRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index must lie in 0 to Count-1 or the indexer throws ArgumentOutOfRangeException; a
		// script looping from 1 to Count skips item 0 and fails at Count.
		TransportationDB item = list[index];
		LuaScriptMgr.PushObject(L, item);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<TransportationDB> list = (System.Collections.Generic.List<TransportationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TransportationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		TransportationDB item = (TransportationDB)LuaScriptMgr.GetNetObject(L, 3, typeof(TransportationDB));
		// Only replaces an existing item: index Count throws rather than appending, so new items
		// go through Add or Insert.
		list[index] = item;
		return 0;
	}
}
