/*
 * Exposes a .NET List<ProduceBuffDB> to Lua by mapping each list operation to a static callback.
 * Each callback reads its arguments from the Lua stack, calls the matching List method and pushes
 * any result back. Register builds one table of method callbacks and one of property getter/setter
 * pairs, and passes both to LuaScriptMgr.RegisterLib under the Lua name List_ProduceBuffDB. Every
 * callback gets the same state pointer L, treats stack slot 1 as the list itself and returns the
 * number of values it pushed. Overloads are told apart by stack height from lua_gettop. Methods
 * taking a predicate, action or comparison accept either a .NET delegate or a plain Lua function,
 * which is wrapped in a delegate that calls back into Lua per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Holds only static members, so there is no per-list wrapper state: the list object lives on the
/// Lua side and is fetched again from slot 1 on every call.
/// </summary>
public class List_ProduceBuffDBWrap
{
	/// <summary>
	/// Has to run once against a Lua state before any script can call List_ProduceBuffDB methods,
	/// because it is the only place the callbacks below are bound to names.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua uses with its callback. "New" maps to the constructor
		// callback rather than to a List method, and get_Item and set_Item give scripts indexed
		// access since Lua cannot use C# indexer syntax directly.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(List_ProduceBuffDBWrap.Add)),
			new LuaMethod("AddRange", new LuaCSFunction(List_ProduceBuffDBWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaCSFunction(List_ProduceBuffDBWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaCSFunction(List_ProduceBuffDBWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaCSFunction(List_ProduceBuffDBWrap.Clear)),
			new LuaMethod("Contains", new LuaCSFunction(List_ProduceBuffDBWrap.Contains)),
			new LuaMethod("CopyTo", new LuaCSFunction(List_ProduceBuffDBWrap.CopyTo)),
			new LuaMethod("Exists", new LuaCSFunction(List_ProduceBuffDBWrap.Exists)),
			new LuaMethod("Find", new LuaCSFunction(List_ProduceBuffDBWrap.Find)),
			new LuaMethod("FindAll", new LuaCSFunction(List_ProduceBuffDBWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaCSFunction(List_ProduceBuffDBWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaCSFunction(List_ProduceBuffDBWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaCSFunction(List_ProduceBuffDBWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaCSFunction(List_ProduceBuffDBWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(List_ProduceBuffDBWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaCSFunction(List_ProduceBuffDBWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaCSFunction(List_ProduceBuffDBWrap.IndexOf)),
			new LuaMethod("Insert", new LuaCSFunction(List_ProduceBuffDBWrap.Insert)),
			new LuaMethod("InsertRange", new LuaCSFunction(List_ProduceBuffDBWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaCSFunction(List_ProduceBuffDBWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(List_ProduceBuffDBWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaCSFunction(List_ProduceBuffDBWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaCSFunction(List_ProduceBuffDBWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaCSFunction(List_ProduceBuffDBWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaCSFunction(List_ProduceBuffDBWrap.Reverse)),
			new LuaMethod("Sort", new LuaCSFunction(List_ProduceBuffDBWrap.Sort)),
			new LuaMethod("ToArray", new LuaCSFunction(List_ProduceBuffDBWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaCSFunction(List_ProduceBuffDBWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaCSFunction(List_ProduceBuffDBWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaCSFunction(List_ProduceBuffDBWrap.get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(List_ProduceBuffDBWrap.set_Item)),
			new LuaMethod("New", new LuaCSFunction(List_ProduceBuffDBWrap._CreateList_ProduceBuffDB)),
			new LuaMethod("GetClassType", new LuaCSFunction(List_ProduceBuffDBWrap.GetClassType))
		};
		// Capacity gets both a getter and a setter, while Count passes null as its setter, so
		// scripts can read Count but have no callback for assigning it.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(List_ProduceBuffDBWrap.get_Capacity), new LuaCSFunction(List_ProduceBuffDBWrap.set_Capacity)),
			new LuaField("Count", new LuaCSFunction(List_ProduceBuffDBWrap.get_Count), null)
		};
		// Binds both tables to the runtime type List<ProduceBuffDB> under the given Lua name;
		// typeof(object) is passed as the final type argument.
		LuaScriptMgr.RegisterLib(L, "List_ProduceBuffDB", typeof(List<ProduceBuffDB>), array, array2, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method so native Lua code can call it through a LuaCSFunction
	/// pointer; this constructor picks one of three List constructors by argument count and type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_ProduceBuffDB(IntPtr L)
	{
		// The stack holds only the arguments here, with no self slot: New() gives top 0, New(16)
		// or New(other) gives top 1.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			List<ProduceBuffDB> obj = new List<ProduceBuffDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// The int test comes before the IEnumerable test, so a numeric argument always becomes an
		// initial capacity; for example New(16) yields an empty list whose Capacity is 16 and
		// whose Count is 0.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<ProduceBuffDB> obj2 = new List<ProduceBuffDB>(capacity);
			LuaScriptMgr.PushObject(L, obj2);
			return 1;
		}
		// A non-numeric argument that passes as IEnumerable<ProduceBuffDB> is copied element by
		// element into a new list, so later changes to the source do not affect the result.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<ProduceBuffDB>)))
		{
			IEnumerable<ProduceBuffDB> collection = (IEnumerable<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<ProduceBuffDB>));
			List<ProduceBuffDB> obj3 = new List<ProduceBuffDB>(collection);
			LuaScriptMgr.PushObject(L, obj3);
			return 1;
		}
		// Reached for two or more arguments, or for one argument that is neither a number nor a
		// matching collection; it raises a Lua error and pushes nothing.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type held in classType instead of the list, so scripts can obtain the
		// wrapped .NET type.
		LuaScriptMgr.Push(L, List_ProduceBuffDBWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		// Property getters use GetLuaObject plus a plain cast instead of the GetNetObjectSelf call
		// used by methods, and then pick an error message by looking at what slot 1 actually
		// holds.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 produces "unknown member name", while nil or any other non-table
			// value produces the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}
		// Capacity counts allocated slots, not stored items, so it is always at least Count.
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		// Uses the same slot-1 lookup and error selection as get_Capacity, differing only in the
		// member name inside the messages.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)luaObject;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		// Property setters take the object from slot 1 and the new value from slot 3; slot 2 is
		// not read.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)luaObject;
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
		// The (int) cast drops any fraction, so 10.7 becomes 10. List rejects a Capacity below the
		// current Count with an ArgumentOutOfRangeException.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		// The count of 2 includes the list in slot 1, so list:Add(x) passes exactly one real
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// The item is converted to ProduceBuffDB before it is appended; Add grows Capacity
		// automatically when Count reaches it.
		ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
		list.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// The collection in slot 2 is enumerated once and its items are appended after the
		// existing ones, in enumeration order.
		IEnumerable<ProduceBuffDB> collection = (IEnumerable<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<ProduceBuffDB>));
		list.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// The returned ReadOnlyCollection wraps the list rather than copying it, so later Add or
		// Remove calls on the list show through it.
		ReadOnlyCollection<ProduceBuffDB> readOnlyCollection = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, readOnlyCollection);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		// Stack height includes the list: 2 means BinarySearch(item), 3 means (item, comparer) and
		// 5 means (index, count, item, comparer). A height of 4 has no overload and falls to the
		// error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			// The list needs to be sorted by the same ordering for the result to be meaningful. On
			// a miss List returns the bitwise complement of the insertion point, so searching
			// between elements 0 and 1 returns ~1, which is -2.
			int d = list.BinarySearch(item);
			LuaScriptMgr.Push(L, d);
			return 1;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item2 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			IComparer<ProduceBuffDB> comparer = (IComparer<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<ProduceBuffDB>));
			int d2 = list2.BinarySearch(item2, comparer);
			LuaScriptMgr.Push(L, d2);
			return 1;
		}
		if (num == 5)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			ProduceBuffDB item3 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 4, typeof(ProduceBuffDB));
			IComparer<ProduceBuffDB> comparer2 = (IComparer<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<ProduceBuffDB>));
			// Only the range starting at index and covering count items is searched; both are
			// zero-based .NET values, not Lua 1-based positions.
			int d3 = list3.BinarySearch(index, count, item3, comparer2);
			LuaScriptMgr.Push(L, d3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// Count drops to 0 but Capacity is left unchanged; call TrimExcess afterwards to release
		// the storage.
		list.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
		// Contains compares with the default equality comparer for ProduceBuffDB and scans every
		// element, so its cost grows with Count.
		bool b = list.Contains(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		// Three shapes are accepted by height: 2 copies the whole list to the array start, 3 adds
		// a target offset, and 5 copies count items from list index to array offset.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB[] array = LuaScriptMgr.GetArrayObject<ProduceBuffDB>(L, 2);
			// The array needs room for every element from its start; if it is shorter than Count,
			// List throws instead of copying part of the list.
			list.CopyTo(array);
			return 0;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB[] array2 = LuaScriptMgr.GetArrayObject<ProduceBuffDB>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.CopyTo(array2, arrayIndex);
			return 0;
		}
		if (num == 5)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			ProduceBuffDB[] array3 = LuaScriptMgr.GetArrayObject<ProduceBuffDB>(L, 3);
			int arrayIndex2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			// Note the argument order for the five-slot form: source index, array, target offset,
			// count. For example (2, arr, 0, 3) copies list items 2, 3 and 4 into arr[0..2].
			list3.CopyTo(index, array3, arrayIndex2, count);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// When slot 2 holds anything other than a Lua function it is read as an existing .NET
		// Predicate; a Lua function is wrapped instead.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper captures func and L; each call records the stack top, pushes the
			// element, calls the function with one argument, collects its results and restores the
			// stack with EndPCall.
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				// The first returned value is unboxed straight to bool, so the Lua function needs
				// to return a real boolean; nil or a number does not unbox to bool.
				return (bool)result[0];
			};
		}
		// Exists stops calling the predicate at the first element that returns true, so the Lua
		// function may run on fewer than Count elements.
		bool b = list.Exists(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// Returns the first match in index order, or default(ProduceBuffDB) when none matches, and
		// that value is pushed either way.
		ProduceBuffDB produceBuffDB = list.Find(match);
		LuaScriptMgr.PushObject(L, produceBuffDB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// FindAll builds a new list holding the matching elements in their original order; the
		// source list is not changed, and the new list is pushed as a separate object.
		List<ProduceBuffDB> obj = list.FindAll(match);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		// Heights map to FindIndex(match), FindIndex(startIndex, match) and FindIndex(startIndex,
		// count, match); the predicate always sits in the last slot, so its slot number changes
		// per branch.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			Predicate<ProduceBuffDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(ProduceBuffDB param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] result = func.PopValues(top);
					func.EndPCall(top);
					return (bool)result[0];
				};
			}
			int d = list.FindIndex(match);
			LuaScriptMgr.Push(L, d);
			return 1;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<ProduceBuffDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate(ProduceBuffDB param0)
				{
					int top = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(top, 1);
					object[] result = func2.PopValues(top);
					func2.EndPCall(top);
					return (bool)result[0];
				};
			}
			// Searches forward from startIndex to the end; on a 5-item list, startIndex 3 checks
			// indices 3 and 4 only, and -1 is pushed if neither matches.
			int d2 = list2.FindIndex(startIndex, match2);
			LuaScriptMgr.Push(L, d2);
			return 1;
		}
		if (num == 4)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<ProduceBuffDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate(ProduceBuffDB param0)
				{
					int top = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(top, 1);
					object[] result = func3.PopValues(top);
					func3.EndPCall(top);
					return (bool)result[0];
				};
			}
			// Checks count items starting at startIndex, so (1, 2, m) examines indices 1 and 2.
			int d3 = list3.FindIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, d3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		ProduceBuffDB produceBuffDB = list.FindLast(match);
		LuaScriptMgr.PushObject(L, produceBuffDB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		// Same three shapes as FindIndex, but every search runs backward toward index 0.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			Predicate<ProduceBuffDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(ProduceBuffDB param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] result = func.PopValues(top);
					func.EndPCall(top);
					return (bool)result[0];
				};
			}
			int d = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, d);
			return 1;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<ProduceBuffDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate(ProduceBuffDB param0)
				{
					int top = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(top, 1);
					object[] result = func2.PopValues(top);
					func2.EndPCall(top);
					return (bool)result[0];
				};
			}
			// startIndex is where the backward search begins, so on a 5-item list (2, m) checks
			// indices 2, 1 and 0.
			int d2 = list2.FindLastIndex(startIndex, match2);
			LuaScriptMgr.Push(L, d2);
			return 1;
		}
		if (num == 4)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<ProduceBuffDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<ProduceBuffDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate(ProduceBuffDB param0)
				{
					int top = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(top, 1);
					object[] result = func3.PopValues(top);
					func3.EndPCall(top);
					return (bool)result[0];
				};
			}
			// Checks count items ending at startIndex, so (5, 3, m) examines indices 5, 4 and 3 in
			// that order.
			int d3 = list3.FindLastIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, d3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Action<ProduceBuffDB> action = null;
		// A Lua function is wrapped as an Action, while any other value is read as an existing
		// .NET Action<ProduceBuffDB>.
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this one pops no results, so anything the Lua
			// function returns is discarded once EndPCall restores the stack.
			action = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		// The action runs once per element in index order, and nothing is pushed back to Lua.
		list.ForEach(action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// List<T>.Enumerator is a struct, so the cast to IEnumerator boxes it. Lua receives that
		// boxed copy, and advancing it moves only the boxed copy.
		List<ProduceBuffDB>.Enumerator enumerator = list.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)enumerator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// GetRange copies the references for index..index+count-1 into a new list, so adding to or
		// removing from the result does not change the source.
		List<ProduceBuffDB> obj = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		// Heights 2, 3 and 4 select IndexOf(item), IndexOf(item, startIndex) and IndexOf(item,
		// startIndex, count); the pushed result is a zero-based index, or -1 when the item is not
		// found.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int d = list.IndexOf(item);
			LuaScriptMgr.Push(L, d);
			return 1;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item2 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			int d2 = list2.IndexOf(item2, startIndex);
			LuaScriptMgr.Push(L, d2);
			return 1;
		}
		if (num == 4)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item3 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches forward over count items from startIndex, so (x, 2, 3) looks at indices 2,
			// 3 and 4.
			int d3 = list3.IndexOf(item3, startIndex2, count);
			LuaScriptMgr.Push(L, d3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ProduceBuffDB));
		// index may range from 0 to Count inclusive; inserting at Count appends, and every item at
		// or after index shifts up by one.
		list.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<ProduceBuffDB> collection = (IEnumerable<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<ProduceBuffDB>));
		// All items from the collection go in as a block at index, keeping their order, and the
		// existing items after index shift up by the block's length.
		list.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		// Mirrors IndexOf, but each overload scans backward so the highest matching index is
		// returned.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int d = list.LastIndexOf(item);
			LuaScriptMgr.Push(L, d);
			return 1;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item2 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			int d2 = list2.LastIndexOf(item2, startIndex);
			LuaScriptMgr.Push(L, d2);
			return 1;
		}
		if (num == 4)
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			ProduceBuffDB item3 = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// Scans count items ending at startIndex, so (x, 4, 2) looks at indices 4 and 3.
			int d3 = list3.LastIndexOf(item3, startIndex2, count);
			LuaScriptMgr.Push(L, d3);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		ProduceBuffDB item = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ProduceBuffDB));
		// Only the first equal item is removed; the pushed bool is false when nothing matched, and
		// the list is then unchanged.
		bool b = list.Remove(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// The pushed number is how many items were removed, so 0 means no item matched; the
		// predicate is called on every element.
		int d = list.RemoveAll(match);
		LuaScriptMgr.Push(L, d);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		// Items after index shift down by one, and Count shrinks by one.
		list.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count items starting at index; a count of 0 leaves the list unchanged.
		list.RemoveRange(index, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		// Accepts only height 1 for the whole list or height 3 for (index, count); a single extra
		// argument falls to the error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			list.Reverse();
			return 0;
		}
		if (num == 3)
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.Reverse(index, count);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		// Height 1 sorts with the default comparer for ProduceBuffDB. Height 2 is split between a
		// Comparison and an IComparer by type checks, and height 4 sorts a sub-range with an
		// IComparer.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			list.Sort();
			return 0;
		}
		// The Comparison test runs before the IComparer test, so an argument that passes both is
		// treated as a Comparison.
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<ProduceBuffDB>), typeof(Comparison<ProduceBuffDB>)))
		{
			List<ProduceBuffDB> list2 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			Comparison<ProduceBuffDB> comparison = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function argument here is fetched with GetLuaObject and cast, unlike the
				// predicate paths, which use GetNetObject with a target type.
				comparison = (Comparison<ProduceBuffDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparator receives two elements per call, pushed in the order List
				// passes them, and PCall is told there are two arguments.
				comparison = delegate(ProduceBuffDB param0, ProduceBuffDB param1)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] result = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 turns the first returned value into the sign List expects: a
					// Lua return of -1 orders param0 first, 1 orders param1 first and 0 treats
					// them as equal.
					return Convert.ToInt32(result[0]);
				};
			}
			list2.Sort(comparison);
			return 0;
		}
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<ProduceBuffDB>), typeof(IComparer<ProduceBuffDB>)))
		{
			List<ProduceBuffDB> list3 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			// The comparer is taken from slot 2 with GetLuaObject and handed to List.Sort
			// unchanged.
			IComparer<ProduceBuffDB> comparer = (IComparer<ProduceBuffDB>)LuaScriptMgr.GetLuaObject(L, 2);
			list3.Sort(comparer);
			return 0;
		}
		if (num == 4)
		{
			List<ProduceBuffDB> list4 = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<ProduceBuffDB> comparer2 = (IComparer<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<ProduceBuffDB>));
			// Only the count items starting at index are reordered; items outside that range keep
			// their positions.
			list4.Sort(index, count, comparer2);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: List<ProduceBuffDB>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// The array is a new copy with exactly Count elements, so changing it does not change the
		// list; it is pushed with PushArray, not PushObject.
		ProduceBuffDB[] array = list.ToArray();
		LuaScriptMgr.PushArray(L, array);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// Shrinks Capacity toward Count to release unused slots; Count and the items themselves
		// are unchanged.
		list.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		Predicate<ProduceBuffDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// Uses the same two-way predicate handling as Exists, taking a .NET Predicate or wrapping
		// a Lua function.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<ProduceBuffDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<ProduceBuffDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(ProduceBuffDB param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// TrueForAll stops at the first element whose predicate returns false; on an empty list it
		// returns true without calling the predicate.
		bool b = list.TrueForAll(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		// The index is zero-based as in .NET, so the first element is list:get_Item(0); an index
		// below 0 or at or above Count throws.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ProduceBuffDB produceBuffDB = list[index];
		LuaScriptMgr.PushObject(L, produceBuffDB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<ProduceBuffDB> list = (List<ProduceBuffDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ProduceBuffDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		ProduceBuffDB value = (ProduceBuffDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ProduceBuffDB));
		// Replaces the element at index in place; it cannot append, so an index equal to Count
		// throws like any other out-of-range index.
		list[index] = value;
		return 0;
	}

	/// <summary>
	/// Initialized once with the class and read only by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<ProduceBuffDB>);
}
