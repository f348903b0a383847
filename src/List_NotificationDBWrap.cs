/*
 * Exposes a List<NotificationDB> to Lua scripts: Register builds one table of callable methods and
 * one of properties, and hands both, with the list type, to LuaScriptMgr.RegisterLib under the
 * name List_NotificationDB. Each callback follows the Lua C-function convention: it reads its
 * arguments from the stack of state L, with the list itself in slot 1, calls the matching List<T>
 * member, pushes any result and returns how many values it pushed. Overloaded members pick a
 * branch by the argument count from lua_gettop, and a few also by argument type. Callbacks that
 * take a predicate, action or comparison accept either a .NET delegate or a Lua function; a Lua
 * function is wrapped in a delegate that calls back into Lua once per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one static field; the list each call works on comes from the Lua
/// stack, not from any field.
/// </summary>
public class List_NotificationDBWrap
{
	public static void Register(IntPtr L)
	{
		// Each script-visible name maps to one callback below; "New" is bound to
		// _CreateList_NotificationDB, and "get_Item"/"set_Item" are bound to the indexer
		// accessors.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(List_NotificationDBWrap.Add)),
			new LuaMethod("AddRange", new LuaCSFunction(List_NotificationDBWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaCSFunction(List_NotificationDBWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaCSFunction(List_NotificationDBWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaCSFunction(List_NotificationDBWrap.Clear)),
			new LuaMethod("Contains", new LuaCSFunction(List_NotificationDBWrap.Contains)),
			new LuaMethod("CopyTo", new LuaCSFunction(List_NotificationDBWrap.CopyTo)),
			new LuaMethod("Exists", new LuaCSFunction(List_NotificationDBWrap.Exists)),
			new LuaMethod("Find", new LuaCSFunction(List_NotificationDBWrap.Find)),
			new LuaMethod("FindAll", new LuaCSFunction(List_NotificationDBWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaCSFunction(List_NotificationDBWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaCSFunction(List_NotificationDBWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaCSFunction(List_NotificationDBWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaCSFunction(List_NotificationDBWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(List_NotificationDBWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaCSFunction(List_NotificationDBWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaCSFunction(List_NotificationDBWrap.IndexOf)),
			new LuaMethod("Insert", new LuaCSFunction(List_NotificationDBWrap.Insert)),
			new LuaMethod("InsertRange", new LuaCSFunction(List_NotificationDBWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaCSFunction(List_NotificationDBWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(List_NotificationDBWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaCSFunction(List_NotificationDBWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaCSFunction(List_NotificationDBWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaCSFunction(List_NotificationDBWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaCSFunction(List_NotificationDBWrap.Reverse)),
			new LuaMethod("Sort", new LuaCSFunction(List_NotificationDBWrap.Sort)),
			new LuaMethod("ToArray", new LuaCSFunction(List_NotificationDBWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaCSFunction(List_NotificationDBWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaCSFunction(List_NotificationDBWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaCSFunction(List_NotificationDBWrap.get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(List_NotificationDBWrap.set_Item)),
			new LuaMethod("New", new LuaCSFunction(List_NotificationDBWrap._CreateList_NotificationDB)),
			new LuaMethod("GetClassType", new LuaCSFunction(List_NotificationDBWrap.GetClassType))
		};
		// Capacity gets both a getter and a setter, while Count passes null as its setter, so
		// scripts can read Count but this binding offers no way to write it.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(List_NotificationDBWrap.get_Capacity), new LuaCSFunction(List_NotificationDBWrap.set_Capacity)),
			new LuaField("Count", new LuaCSFunction(List_NotificationDBWrap.get_Count), null)
		};
		LuaScriptMgr.RegisterLib(L, "List_NotificationDB", typeof(List<NotificationDB>), array, array2, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_NotificationDB(IntPtr L)
	{
		// The overload is chosen by argument count: no arguments gives an empty list, and one
		// argument gives either a preset capacity or a copy of an enumerable.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			List<NotificationDB> o = new List<NotificationDB>();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// The int test runs before the IEnumerable test, so a numeric argument is always taken as
		// a capacity; List<T> throws ArgumentOutOfRangeException if that capacity is negative.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(int)
		}))
		{
			// The (int) cast truncates a fractional Lua number toward zero, so 10.9 gives a
			// capacity of 10.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<NotificationDB> o2 = new List<NotificationDB>(capacity);
			LuaScriptMgr.PushObject(L, o2);
			return 1;
		}
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(IEnumerable<NotificationDB>)
		}))
		{
			IEnumerable<NotificationDB> collection = (IEnumerable<NotificationDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<NotificationDB>));
			// The new list copies the source's elements as they are now; later changes to the
			// source do not reach it.
			List<NotificationDB> o3 = new List<NotificationDB>(collection);
			LuaScriptMgr.PushObject(L, o3);
			return 1;
		}
		// Reached with two or more arguments, or with one argument of neither type; luaL_error
		// raises a Lua error, and the return statement only satisfies the C# signature.
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.New");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type of List<NotificationDB> from classType, so scripts can get the
		// .NET type object.
		LuaScriptMgr.Push(L, List_NotificationDBWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		// The property accessors fetch slot 1 with GetLuaObject and a cast rather than
		// GetNetObjectSelf, and they report a null result themselves.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			// A table in slot 1 gets the unknown-member message; any other value that gives null,
			// such as nil, gets the nil-index message.
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			return LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Count");
			}
			return LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}
		LuaScriptMgr.Push(L, list.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)luaObject;
		if (list == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				return LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			return LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}
		// The new value is read from stack slot 3, and slot 2 is not read. Setting Capacity below
		// Count makes List<T> throw ArgumentOutOfRangeException.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		// Expects exactly two stack values, the list and then the item; the item goes in at index
		// Count, and duplicates are allowed.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
		list.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		IEnumerable<NotificationDB> collection = (IEnumerable<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<NotificationDB>));
		// The collection is enumerated once and its elements are appended in enumeration order
		// after the existing ones.
		list.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// The returned wrapper is a view, not a copy: later Add or Remove calls on this list show
		// through it, but scripts cannot change the list through it.
		ReadOnlyCollection<NotificationDB> o = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		// Three overloads by argument count: 2 uses the default comparer, 3 adds an IComparer, and
		// 5 limits the search to index..index+count-1. A count of 4 falls through to the error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			// The list must already be sorted in the same order. A non-negative result is the
			// index of a match; a miss gives the bitwise complement of the insertion point, so a
			// value that belongs between elements 0 and 1 gives ~1 = -2.
			int num2 = list.BinarySearch(item);
			LuaScriptMgr.Push(L, num2);
			return 1;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item2 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			IComparer<NotificationDB> comparer = (IComparer<NotificationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<NotificationDB>));
			int num3 = list2.BinarySearch(item2, comparer);
			LuaScriptMgr.Push(L, num3);
			return 1;
		}
		if (num == 5)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			NotificationDB item3 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 4, typeof(NotificationDB));
			IComparer<NotificationDB> comparer2 = (IComparer<NotificationDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<NotificationDB>));
			// In this form index and count come before the item, while in the 3-argument form the
			// item comes directly after the list.
			int num4 = list3.BinarySearch(index, count, item3, comparer2);
			LuaScriptMgr.Push(L, num4);
			return 1;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.BinarySearch");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// Sets Count to 0 but keeps Capacity; TrimExcess can release the space afterwards.
		list.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
		// Equality is decided by EqualityComparer<NotificationDB>.Default, which is the same test
		// that IndexOf and Remove use.
		bool o = list.Contains(item);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		// Overloads: 2 arguments copy the whole list to the start of the array, 3 start at
		// arrayIndex, and 5 copy count elements from list position index into the array at
		// arrayIndex. If the array lacks room, List<T> throws ArgumentException.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB[] array = LuaScriptMgr.GetArrayObject<NotificationDB>(L, 2);
			list.CopyTo(array);
			return 0;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB[] array2 = LuaScriptMgr.GetArrayObject<NotificationDB>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.CopyTo(array2, arrayIndex);
			return 0;
		}
		if (num == 5)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			NotificationDB[] array3 = LuaScriptMgr.GetArrayObject<NotificationDB>(L, 3);
			int arrayIndex2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			// The argument order follows List<T>.CopyTo: source index, destination array,
			// destination index, count.
			list3.CopyTo(index, array3, arrayIndex2, count);
			return 0;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.CopyTo");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// match starts as null and is set one of two ways: a non-function value is fetched as a
		// .NET Predicate, and a Lua function is wrapped. Find, FindAll, FindIndex, FindLast,
		// FindLastIndex, RemoveAll and TrueForAll repeat the same pattern.
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper captures L and func and runs inside list.Exists during this same call.
			// BeginPCall gives a position, the element is pushed, PCall runs the function with one
			// argument, PopValues collects the results from that position, and EndPCall closes it.
			// The first result is cast to bool, so the Lua function has to return a boolean.
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Exists stops at the first element for which match returns true, so the Lua function may
		// run fewer times than Count.
		bool o = list.Exists(match);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Pushes the first match, or default(NotificationDB) if nothing matches.
		NotificationDB o = list.Find(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Builds a new list of the matches in their original order and pushes it as a separate
		// object; changing it does not change this list.
		List<NotificationDB> o = list.FindAll(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		// 2 arguments search the whole list, 3 search from startIndex to the end, and 4 search
		// count elements from startIndex; each pushes -1 when nothing matches. The predicate
		// always sits in the last slot, so its slot number moves with the count.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			Predicate<NotificationDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(NotificationDB param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] result = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)result[0];
				};
			}
			int num3 = list.FindIndex(match);
			LuaScriptMgr.Push(L, num3);
			return 1;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<NotificationDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate(NotificationDB param0)
				{
					int num4 = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(num4, 1);
					object[] result = func2.PopValues(num4);
					func2.EndPCall(num4);
					return (bool)result[0];
				};
			}
			int num5 = list2.FindIndex(startIndex, match2);
			LuaScriptMgr.Push(L, num5);
			return 1;
		}
		if (num == 4)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<NotificationDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate(NotificationDB param0)
				{
					int num6 = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(num6, 1);
					object[] result = func3.PopValues(num6);
					func3.EndPCall(num6);
					return (bool)result[0];
				};
			}
			// Example: startIndex 2 and count 3 test elements 2, 3 and 4; if startIndex + count
			// exceeds Count, List<T> throws.
			int num7 = list3.FindIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, num7);
			return 1;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.FindIndex");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Searches from the end, so if elements a and b both match, it returns b.
		NotificationDB o = list.FindLast(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		// Searches backward. With startIndex and count the range ends at startIndex: startIndex 5
		// and count 3 test elements 5, 4 and 3.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			Predicate<NotificationDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(NotificationDB param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] result = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)result[0];
				};
			}
			int num3 = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, num3);
			return 1;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<NotificationDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate(NotificationDB param0)
				{
					int num4 = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(num4, 1);
					object[] result = func2.PopValues(num4);
					func2.EndPCall(num4);
					return (bool)result[0];
				};
			}
			int num5 = list2.FindLastIndex(startIndex, match2);
			LuaScriptMgr.Push(L, num5);
			return 1;
		}
		if (num == 4)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<NotificationDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<NotificationDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate(NotificationDB param0)
				{
					int num6 = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(num6, 1);
					object[] result = func3.PopValues(num6);
					func3.EndPCall(num6);
					return (bool)result[0];
				};
			}
			int num7 = list3.FindLastIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, num7);
			return 1;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.FindLastIndex");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// action is built in the same two ways as the predicates above, but the Lua wrapper pops
		// no values, so anything the Lua function returns is dropped.
		Action<NotificationDB> action = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate(NotificationDB param0)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// List<T>.Enumerator is a struct. Casting it to IEnumerator boxes it once, so MoveNext
		// calls from Lua advance that one boxed copy instead of a fresh copy each time.
		List<NotificationDB>.Enumerator o = list.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a shallow copy of count elements starting at index; for example, index 1 and
		// count 2 on five elements gives elements 1 and 2. index + count must not exceed Count.
		List<NotificationDB> o = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		// 2 arguments search the whole list, 3 search from index to the end, and 4 search count
		// elements from index; -1 means not found. Indices are zero-based as in List<T>, not
		// 1-based as in Lua tables.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int num2 = list.IndexOf(item);
			LuaScriptMgr.Push(L, num2);
			return 1;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item2 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int num3 = list2.IndexOf(item2, index);
			LuaScriptMgr.Push(L, num3);
			return 1;
		}
		if (num == 4)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item3 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int index2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			int num4 = list3.IndexOf(item3, index2, count);
			LuaScriptMgr.Push(L, num4);
			return 1;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.IndexOf");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// index may equal Count, which appends; a value below 0 or above Count makes List<T>
		// throw. Elements from index onward shift up by one.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 3, typeof(NotificationDB));
		list.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<NotificationDB> collection = (IEnumerable<NotificationDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<NotificationDB>));
		// The whole collection goes in at index, in enumeration order, and the elements that were
		// at index and after move past it.
		list.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		// Searches backward: with 3 arguments from index toward 0, with 4 over count elements
		// ending at index, so index 4 and count 2 check elements 4 and 3.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int num2 = list.LastIndexOf(item);
			LuaScriptMgr.Push(L, num2);
			return 1;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item2 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int num3 = list2.LastIndexOf(item2, index);
			LuaScriptMgr.Push(L, num3);
			return 1;
		}
		if (num == 4)
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			NotificationDB item3 = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
			int index2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			int num4 = list3.LastIndexOf(item3, index2, count);
			LuaScriptMgr.Push(L, num4);
			return 1;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.LastIndexOf");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		NotificationDB item = (NotificationDB)LuaScriptMgr.GetNetObject(L, 2, typeof(NotificationDB));
		// Removes only the first equal element and pushes whether one was found; a second copy of
		// the same item stays in the list.
		bool o = list.Remove(item);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Pushes the number of elements removed; the predicate is tested on every element.
		int o = list.RemoveAll(match);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based, and later elements shift down by one, so removing index 0
		// repeatedly empties the list from the front.
		list.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Example: index 2 and count 3 remove elements 2, 3 and 4; if index + count exceeds Count,
		// List<T> throws.
		list.RemoveRange(index, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		// Accepts only 1 or 3 arguments. The 3-argument form reverses count elements from index,
		// so index 1 and count 3 on a,b,c,d,e gives a,d,c,b,e.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			list.Reverse();
			return 0;
		}
		if (num == 3)
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.Reverse(index, count);
			return 0;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.Reverse");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			// Uses the default comparer, so NotificationDB has to be comparable or List<T> throws
			// InvalidOperationException.
			list.Sort();
			return 0;
		}
		// A two-argument call is split by type: the Comparison form is tested before the IComparer
		// form, so a value that passes both checks takes the delegate path. If neither matches,
		// the call falls to the error.
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(List<NotificationDB>),
			typeof(Comparison<NotificationDB>)
		}))
		{
			List<NotificationDB> list2 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			Comparison<NotificationDB> comparison = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				// Unlike the predicate paths, this non-function case fetches slot 2 with
				// GetLuaObject, without a target type, and casts it.
				comparison = (Comparison<NotificationDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer receives both elements and must return a number: negative if
				// param0 sorts first, zero if they are equal, positive otherwise. If the number
				// arrives as a double, Convert.ToInt32 rounds it, so 0.4 counts as equal.
				comparison = delegate(NotificationDB param0, NotificationDB param1)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(num2, 2);
					object[] result = func.PopValues(num2);
					func.EndPCall(num2);
					return Convert.ToInt32(result[0]);
				};
			}
			list2.Sort(comparison);
			return 0;
		}
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(List<NotificationDB>),
			typeof(IComparer<NotificationDB>)
		}))
		{
			List<NotificationDB> list3 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			IComparer<NotificationDB> comparer = (IComparer<NotificationDB>)LuaScriptMgr.GetLuaObject(L, 2);
			list3.Sort(comparer);
			return 0;
		}
		if (num == 4)
		{
			List<NotificationDB> list4 = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<NotificationDB> comparer2 = (IComparer<NotificationDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<NotificationDB>));
			// Sorts only count elements starting at index, with the IComparer in slot 4; elements
			// outside that range keep their places.
			list4.Sort(index, count, comparer2);
			return 0;
		}
		return LuaDLL.luaL_error(L, "invalid arguments to method: List<NotificationDB>.Sort");
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// Copies the elements into a new array and pushes it with PushArray; later changes to the
		// list do not affect the array.
		NotificationDB[] o = list.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// Lets List<T> shrink Capacity toward Count; it does not change Count or the elements.
		list.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		Predicate<NotificationDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<NotificationDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<NotificationDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(NotificationDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] result = func.PopValues(num);
				func.EndPCall(num);
				return (bool)result[0];
			};
		}
		// Stops at the first element whose predicate returns false; on an empty list it pushes
		// true without calling the predicate.
		bool o = list.TrueForAll(match);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		// The index is passed straight through, so index 0 is the first element; an index outside
		// 0..Count-1 makes List<T> throw ArgumentOutOfRangeException.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		NotificationDB o = list[index];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<NotificationDB> list = (List<NotificationDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<NotificationDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		NotificationDB value = (NotificationDB)LuaScriptMgr.GetNetObject(L, 3, typeof(NotificationDB));
		// Replaces the element at index and leaves Count unchanged; unlike Insert, an index equal
		// to Count is rejected.
		list[index] = value;
		return 0;
	}

	/// <summary>
	/// Set once when the class is first used, and read only by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<NotificationDB>);
}
