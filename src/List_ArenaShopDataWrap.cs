/*
 * Exposes List<ArenaShopData> to Lua scripts. Register installs a table of static callbacks under
 * the name List_ArenaShopData. Each callback reads its arguments from the Lua stack of L, calls
 * the matching List<ArenaShopData> member and pushes any result back. In the instance callbacks
 * slot 1 holds the list and later slots hold the arguments in call order, so lua_gettop counts the
 * list as one argument. Overloads are picked by that count, and for New and Sort also by
 * CheckTypes; an unmatched count raises a Lua error. A Lua function passed where a predicate,
 * action or comparison is expected is wrapped in a .NET delegate that calls back into the same
 * state L while the list operation runs.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no per-call state. Its only field is the cached Type returned by GetClassType, so every
/// callback works purely from the Lua stack it is given.
/// </summary>
public class List_ArenaShopDataWrap
{
	/// <summary>
	/// Lua code can reach these callbacks only after this has run. It hands the method table and
	/// the property table to LuaScriptMgr.RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to one callback. The indexer appears as get_Item and
		// set_Item, and the constructor is exposed under the name New.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(List_ArenaShopDataWrap.Add)),
			new LuaMethod("AddRange", new LuaCSFunction(List_ArenaShopDataWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaCSFunction(List_ArenaShopDataWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaCSFunction(List_ArenaShopDataWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaCSFunction(List_ArenaShopDataWrap.Clear)),
			new LuaMethod("Contains", new LuaCSFunction(List_ArenaShopDataWrap.Contains)),
			new LuaMethod("CopyTo", new LuaCSFunction(List_ArenaShopDataWrap.CopyTo)),
			new LuaMethod("Exists", new LuaCSFunction(List_ArenaShopDataWrap.Exists)),
			new LuaMethod("Find", new LuaCSFunction(List_ArenaShopDataWrap.Find)),
			new LuaMethod("FindAll", new LuaCSFunction(List_ArenaShopDataWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaCSFunction(List_ArenaShopDataWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaCSFunction(List_ArenaShopDataWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaCSFunction(List_ArenaShopDataWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaCSFunction(List_ArenaShopDataWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(List_ArenaShopDataWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaCSFunction(List_ArenaShopDataWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaCSFunction(List_ArenaShopDataWrap.IndexOf)),
			new LuaMethod("Insert", new LuaCSFunction(List_ArenaShopDataWrap.Insert)),
			new LuaMethod("InsertRange", new LuaCSFunction(List_ArenaShopDataWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaCSFunction(List_ArenaShopDataWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(List_ArenaShopDataWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaCSFunction(List_ArenaShopDataWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaCSFunction(List_ArenaShopDataWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaCSFunction(List_ArenaShopDataWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaCSFunction(List_ArenaShopDataWrap.Reverse)),
			new LuaMethod("Sort", new LuaCSFunction(List_ArenaShopDataWrap.Sort)),
			new LuaMethod("ToArray", new LuaCSFunction(List_ArenaShopDataWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaCSFunction(List_ArenaShopDataWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaCSFunction(List_ArenaShopDataWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaCSFunction(List_ArenaShopDataWrap.get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(List_ArenaShopDataWrap.set_Item)),
			new LuaMethod("New", new LuaCSFunction(List_ArenaShopDataWrap._CreateList_ArenaShopData)),
			new LuaMethod("GetClassType", new LuaCSFunction(List_ArenaShopDataWrap.GetClassType))
		};
		// Capacity gets both a getter and a setter, while Count is given null as its setter, so
		// only reading Count is wired up.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(List_ArenaShopDataWrap.get_Capacity), new LuaCSFunction(List_ArenaShopDataWrap.set_Capacity)),
			new LuaField("Count", new LuaCSFunction(List_ArenaShopDataWrap.get_Count), null)
		};
		// Registers the callbacks for the closed generic type List<ArenaShopData>, with
		// typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "List_ArenaShopData", typeof(List<ArenaShopData>), array, array2, typeof(object));
	}

	/// <summary>
	/// Constructor behind New. With no arguments it builds an empty list. With one argument it
	/// tests for int first, so New(8) presets a capacity of 8 rather than being read as a
	/// collection; only then does it try an IEnumerable&lt;ArenaShopData&gt; to copy. Any other
	/// count or type raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_ArenaShopData(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			List<ArenaShopData> o = new List<ArenaShopData>();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// A negative number reaches the List constructor, which throws
		// ArgumentOutOfRangeException.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<ArenaShopData> o2 = new List<ArenaShopData>(capacity);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<ArenaShopData>)))
		{
			IEnumerable<ArenaShopData> collection = (IEnumerable<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<ArenaShopData>));
			// The new list takes the source's elements as they are at this moment, so later
			// changes to either one are not shared.
			List<ArenaShopData> o3 = new List<ArenaShopData>(collection);
			LuaScriptMgr.PushObject(L, o3);
			return 1;
		}
		// luaL_error raises a Lua error and does not return. The return 0 after it, here and in
		// the other callbacks, only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType so scripts can get the System.Type of List&lt;ArenaShopData&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, List_ArenaShopDataWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter reached through the Capacity field entry. It looks the object up with GetLuaObject
	/// instead of GetNetObjectSelf and reports a missing list itself. A Lua table in slot 1 means
	/// Capacity was looked up on a plain table; anything else is reported as indexing nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// A null lookup result casts to a null list. An object of another type makes this cast
		// throw InvalidCastException.
		List<ArenaShopData> list = (List<ArenaShopData>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}
		// Capacity is the size of the backing array and is never below Count. For example, after
		// New(8) and three Adds it reads 8 while Count reads 3.
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	/// <summary>
	/// Uses the same lookup and error reporting as get_Capacity, but pushes the number of stored
	/// elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}
		LuaScriptMgr.Push(L, list.Count);
		return 1;
	}

	/// <summary>
	/// Setter for Capacity. Slot 2 is not read; the new value comes from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}
		// List<T> throws ArgumentOutOfRangeException if the new capacity is below Count. With 5
		// elements, setting 3 fails while setting 16 grows the backing array. Nothing is pushed,
		// so the callback returns 0.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one element at the end. The stack must hold the list and the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
		list.Add(item);
		return 0;
	}

	/// <summary>
	/// Appends the elements of a .NET IEnumerable&lt;ArenaShopData&gt; from slot 2, in its
	/// enumeration order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		IEnumerable<ArenaShopData> collection = (IEnumerable<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<ArenaShopData>));
		list.AddRange(collection);
		return 0;
	}

	/// <summary>
	/// Returns a read-only wrapper over this same list, not a copy. Later Adds or Removes on the
	/// list show through the wrapper, while the wrapper itself rejects changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		System.Collections.ObjectModel.ReadOnlyCollection<ArenaShopData> o = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Dispatches on stack size. 2 values search for the item with the default comparer, 3 add an
	/// IComparer, and 5 search only count elements from index. A stack of 4 has no overload and
	/// falls to the error. The list must already be sorted by the same ordering. A miss returns the
	/// bitwise complement of the insertion point, so a value that belongs at index 2 pushes -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int number = list.BinarySearch(item);
			LuaScriptMgr.Push(L, number);
			return 1;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			IComparer<ArenaShopData> comparer = (IComparer<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<ArenaShopData>));
			int number2 = list.BinarySearch(item, comparer);
			LuaScriptMgr.Push(L, number2);
			return 1;
		}
		// After the list, the arguments arrive as index, count, item, comparer, in that order.
		if (num == 5)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 4, typeof(ArenaShopData));
			IComparer<ArenaShopData> comparer = (IComparer<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<ArenaShopData>));
			int number3 = list.BinarySearch(index, count, item, comparer);
			LuaScriptMgr.Push(L, number3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.BinarySearch");
		return 0;
	}

	/// <summary>
	/// Sets Count to 0 but leaves Capacity unchanged; TrimExcess can shrink it afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		list.Clear();
		return 0;
	}

	/// <summary>
	/// Compares with EqualityComparer&lt;ArenaShopData&gt;.Default, so what counts as equal depends
	/// on how ArenaShopData defines equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
		bool b = list.Contains(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Has three forms, told apart by stack size. 2 copies the whole list to the array from
	/// position 0. 3 adds a starting array position. 5 copies count elements from list position
	/// index. The target must have room: copying 4 elements to arrayIndex 3 needs an array length
	/// of at least 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData[] array = LuaScriptMgr.GetArrayObject<ArenaShopData>(L, 2);
			list.CopyTo(array);
			return 0;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData[] array = LuaScriptMgr.GetArrayObject<ArenaShopData>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			list.CopyTo(array, arrayIndex);
			return 0;
		}
		if (num == 5)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			// In the five-value form the array sits in slot 3, after the source index, not in slot
			// 2 as in the shorter forms.
			ArenaShopData[] array = LuaScriptMgr.GetArrayObject<ArenaShopData>(L, 3);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			list.CopyTo(index, array, arrayIndex, count);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Accepts either a .NET Predicate&lt;ArenaShopData&gt; or a plain Lua function in slot 2.
	/// Pushes true as soon as one element matches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			// Wraps the Lua function so List<T> can call it. Each call pushes the element, runs
			// the function in protected mode with one argument, reads back its results and closes
			// the call before returning.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				// The first Lua result is unboxed as bool, so the function must return a boolean;
				// a nil or numeric result makes this cast throw.
				return (bool)array[0];
			};
		}
		bool b = list.Exists(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Pushes the first element the predicate accepts, or default(ArenaShopData) when none does. A
	/// Lua function is wrapped as in Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}
		ArenaShopData o = list.Find(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Builds a new List&lt;ArenaShopData&gt; holding the matches in their original order. It is
	/// empty, not null, when nothing matches, and changing it leaves this list alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}
		List<ArenaShopData> o = list.FindAll(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack size. 2 searches the whole list, 3 starts at startIndex, and 4 checks
	/// count elements from startIndex. The predicate is the last value, so its slot moves from 2 to
	/// 4. Indices are zero-based .NET positions and -1 means no match. For example, with matches at
	/// 1 and 4, startIndex 2 returns 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(ArenaShopData param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)array[0];
				};
			}
			int number = list.FindIndex(match);
			LuaScriptMgr.Push(L, number);
			return 1;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = delegate(ArenaShopData param0)
				{
					int num3 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num3, 1);
					object[] array = func.PopValues(num3);
					func.EndPCall(num3);
					return (bool)array[0];
				};
			}
			int number2 = list.FindIndex(startIndex, match);
			LuaScriptMgr.Push(L, number2);
			return 1;
		}
		if (num == 4)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 4) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = delegate(ArenaShopData param0)
				{
					int num4 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num4, 1);
					object[] array = func.PopValues(num4);
					func.EndPCall(num4);
					return (bool)array[0];
				};
			}
			int number3 = list.FindIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, number3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Scans from the end and pushes the last element that matches, or default(ArenaShopData) if
	/// none does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}
		ArenaShopData o = list.FindLast(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Works like FindIndex but searches backward. With 3 values the search runs from startIndex
	/// down to 0. With 4 it covers count elements ending at startIndex, so startIndex 5 and count 3
	/// examines positions 5, 4 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(ArenaShopData param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)array[0];
				};
			}
			int number = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, number);
			return 1;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 3) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = delegate(ArenaShopData param0)
				{
					int num3 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num3, 1);
					object[] array = func.PopValues(num3);
					func.EndPCall(num3);
					return (bool)array[0];
				};
			}
			int number2 = list.FindLastIndex(startIndex, match);
			LuaScriptMgr.Push(L, number2);
			return 1;
		}
		if (num == 4)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<ArenaShopData> match;
			if (LuaDLL.lua_type(L, 4) != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<ArenaShopData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = delegate(ArenaShopData param0)
				{
					int num4 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num4, 1);
					object[] array = func.PopValues(num4);
					func.EndPCall(num4);
					return (bool)array[0];
				};
			}
			int number3 = list.FindLastIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, number3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Calls the action once per element, in order. The Lua wrapper runs the function with one
	/// argument and ends the call without popping results, so anything the function returns is
	/// discarded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Action<ArenaShopData> action;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				func.EndPCall(num);
			};
		}
		list.ForEach(action);
		return 0;
	}

	/// <summary>
	/// The struct List&lt;T&gt;.Enumerator is boxed into the non-generic IEnumerator before it is
	/// pushed. Lua therefore holds one shared object that MoveNext advances in place. It starts
	/// before the first element, so MoveNext must be called before Current.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		System.Collections.IEnumerator enumerator = list.GetEnumerator();
		LuaScriptMgr.Push(L, enumerator);
		return 1;
	}

	/// <summary>
	/// Returns a new, shallow-copied list of count elements starting at index. index plus count
	/// must not exceed Count: with 5 elements, index 3 and count 2 is the largest range that ends
	/// at the tail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		List<ArenaShopData> o = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the zero-based position of the first equal element, or -1. The 3-value form starts at
	/// index, and the 4-value form searches count elements from index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int number = list.IndexOf(arenaShopData);
			LuaScriptMgr.Push(L, number);
			return 1;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int number2 = list.IndexOf(arenaShopData, index);
			LuaScriptMgr.Push(L, number2);
			return 1;
		}
		if (num == 4)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			int number3 = list.IndexOf(arenaShopData, index, count);
			LuaScriptMgr.Push(L, number3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Shifts later elements up by one. index may range from 0 to Count, where Count appends: on a
	/// 3-element list, Insert at 3 adds at the end and Insert at 4 throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaShopData));
		list.Insert(index, item);
		return 0;
	}

	/// <summary>
	/// Places the collection's elements from index onward, keeping their order, and shifts the
	/// existing elements after them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<ArenaShopData> collection = (IEnumerable<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<ArenaShopData>));
		list.InsertRange(index, collection);
		return 0;
	}

	/// <summary>
	/// Searches backward. In the 3-value form index is where the backward search starts; in the
	/// 4-value form count positions ending at index are searched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int number = list.LastIndexOf(arenaShopData);
			LuaScriptMgr.Push(L, number);
			return 1;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int number2 = list.LastIndexOf(arenaShopData, index);
			LuaScriptMgr.Push(L, number2);
			return 1;
		}
		if (num == 4)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			ArenaShopData arenaShopData = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			int number3 = list.LastIndexOf(arenaShopData, index, count);
			LuaScriptMgr.Push(L, number3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Deletes only the first equal element and pushes whether one was found, so a duplicated item
	/// needs repeated calls or RemoveAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		ArenaShopData item = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 2, typeof(ArenaShopData));
		bool b = list.Remove(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Deletes every element the predicate accepts and pushes how many were removed, e.g. 2 when
	/// two entries match. A Lua function is wrapped as in Exists and must return a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}
		int number = list.RemoveAll(match);
		LuaScriptMgr.Push(L, number);
		return 1;
	}

	/// <summary>
	/// Takes a zero-based .NET index straight from Lua, with no shift for Lua's 1-based indexing,
	/// so RemoveAt(0) removes the first element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		list.RemoveAt(index);
		return 0;
	}

	/// <summary>
	/// Removes count elements starting at index; a count of 0 leaves the list unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		list.RemoveRange(index, count);
		return 0;
	}

	/// <summary>
	/// Accepts only the whole-list form (1 value) or an index and count (3 values); two values
	/// raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			list.Reverse();
			return 0;
		}
		if (num == 3)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			list.Reverse(index, count);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.Reverse");
		return 0;
	}

	/// <summary>
	/// Overloads by stack size. 1 value uses the default ordering of ArenaShopData. With 2 values,
	/// CheckTypes chooses between a Comparison and an IComparer, testing Comparison first. 4 values
	/// sort count elements from index with an IComparer, and 3 values are rejected.
	/// List&lt;T&gt;.Sort is not stable, so equal elements may change their relative order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			list.Sort();
			return 0;
		}
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<ArenaShopData>), typeof(Comparison<ArenaShopData>)))
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			Comparison<ArenaShopData> comparison;
			if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
			{
				// A second value that is not a function is fetched with GetLuaObject and cast
				// directly to the delegate type.
				comparison = (Comparison<ArenaShopData>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				// The Lua function is called with both elements and must return a number: negative
				// when the first sorts earlier, 0 when they are equal, positive when it sorts
				// later.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				comparison = delegate(ArenaShopData param0, ArenaShopData param1)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(num2, 2);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					// Convert.ToInt32 turns the numeric result into an int, rounding a fractional
					// value to the nearest integer with ties to even. For example, 0.5 becomes 0
					// and -1.5 becomes -2.
					return Convert.ToInt32(array[0]);
				};
			}
			list.Sort(comparison);
			return 0;
		}
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<ArenaShopData>), typeof(IComparer<ArenaShopData>)))
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			IComparer<ArenaShopData> comparer = (IComparer<ArenaShopData>)LuaScriptMgr.GetLuaObject(L, 2);
			list.Sort(comparer);
			return 0;
		}
		if (num == 4)
		{
			List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<ArenaShopData> comparer2 = (IComparer<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<ArenaShopData>));
			list.Sort(index, count, comparer2);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ArenaShopData>.Sort");
		return 0;
	}

	/// <summary>
	/// Copies the elements into a new array and pushes it with PushArray, unlike the PushObject
	/// used for lists. The array does not follow later changes to the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		ArenaShopData[] array = list.ToArray();
		LuaScriptMgr.PushArray(L, array);
		return 1;
	}

	/// <summary>
	/// May shrink Capacity toward Count; List&lt;T&gt; skips the reallocation when the list is
	/// already nearly full.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		list.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes false at the first element the predicate rejects and true otherwise, including true
	/// for an empty list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		Predicate<ArenaShopData> match;
		if (LuaDLL.lua_type(L, 2) != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ArenaShopData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ArenaShopData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ArenaShopData param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}
		bool b = list.TrueForAll(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	/// <summary>
	/// Indexer getter registered as get_Item. The index is the zero-based .NET position, so
	/// get_Item(1) returns the second element. An index outside 0 to Count-1 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		// The (int) cast drops any fractional part of the Lua number, so 2.7 reads position 2.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ArenaShopData o = list[index];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer setter registered as set_Item. It replaces an existing element and cannot append, so
	/// an index equal to Count throws instead of growing the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ArenaShopData> list = (List<ArenaShopData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ArenaShopData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ArenaShopData value = (ArenaShopData)LuaScriptMgr.GetNetObject(L, 3, typeof(ArenaShopData));
		list[index] = value;
		return 0;
	}

	/// <summary>
	/// Set once when the class is first used, and returned by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<ArenaShopData>);
}
