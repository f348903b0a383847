/*
 * Exposes a .NET List<SoldierFamilyInfo> to Lua. Register builds a table of named C# callbacks and
 * installs it as the library "List_SoldierFamilyInfo". Each callback reads its arguments from the
 * Lua stack, with the list itself in slot 1 when called with colon syntax. It then calls the
 * matching List<T> member and pushes any result back. Where List<T> has overloads, the wrapper
 * picks one by counting the values on the stack, and for Sort also by checking their types.
 * Predicate, Action and Comparison arguments can be .NET delegates or plain Lua functions; a Lua
 * function is wrapped in a closure that calls back into Lua once per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Stateless static bridge: the only field is the cached Type handed out by GetClassType, so every
/// callback works purely on the Lua state it is given.
/// </summary>
public class List_SoldierFamilyInfoWrap
{
	/// <summary>
	/// Must run once per Lua state before scripts use the library; until then neither the method
	/// names nor the Capacity and Count fields resolve.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible name to callback map. "New" is routed to the constructor wrapper and
		// "GetClassType" to the type accessor; every other entry keeps the List<T> member name,
		// including the indexer accessors get_Item and set_Item.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(List_SoldierFamilyInfoWrap.Add)),
			new LuaMethod("AddRange", new LuaCSFunction(List_SoldierFamilyInfoWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaCSFunction(List_SoldierFamilyInfoWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaCSFunction(List_SoldierFamilyInfoWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaCSFunction(List_SoldierFamilyInfoWrap.Clear)),
			new LuaMethod("Contains", new LuaCSFunction(List_SoldierFamilyInfoWrap.Contains)),
			new LuaMethod("CopyTo", new LuaCSFunction(List_SoldierFamilyInfoWrap.CopyTo)),
			new LuaMethod("Exists", new LuaCSFunction(List_SoldierFamilyInfoWrap.Exists)),
			new LuaMethod("Find", new LuaCSFunction(List_SoldierFamilyInfoWrap.Find)),
			new LuaMethod("FindAll", new LuaCSFunction(List_SoldierFamilyInfoWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaCSFunction(List_SoldierFamilyInfoWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaCSFunction(List_SoldierFamilyInfoWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaCSFunction(List_SoldierFamilyInfoWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaCSFunction(List_SoldierFamilyInfoWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(List_SoldierFamilyInfoWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaCSFunction(List_SoldierFamilyInfoWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaCSFunction(List_SoldierFamilyInfoWrap.IndexOf)),
			new LuaMethod("Insert", new LuaCSFunction(List_SoldierFamilyInfoWrap.Insert)),
			new LuaMethod("InsertRange", new LuaCSFunction(List_SoldierFamilyInfoWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaCSFunction(List_SoldierFamilyInfoWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(List_SoldierFamilyInfoWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaCSFunction(List_SoldierFamilyInfoWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaCSFunction(List_SoldierFamilyInfoWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaCSFunction(List_SoldierFamilyInfoWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaCSFunction(List_SoldierFamilyInfoWrap.Reverse)),
			new LuaMethod("Sort", new LuaCSFunction(List_SoldierFamilyInfoWrap.Sort)),
			new LuaMethod("ToArray", new LuaCSFunction(List_SoldierFamilyInfoWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaCSFunction(List_SoldierFamilyInfoWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaCSFunction(List_SoldierFamilyInfoWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaCSFunction(List_SoldierFamilyInfoWrap.get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(List_SoldierFamilyInfoWrap.set_Item)),
			new LuaMethod("New", new LuaCSFunction(List_SoldierFamilyInfoWrap._CreateList_SoldierFamilyInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(List_SoldierFamilyInfoWrap.GetClassType))
		};
		// Property table as getter and setter pairs. Count has a null setter, so only Capacity can
		// be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(List_SoldierFamilyInfoWrap.get_Capacity), new LuaCSFunction(List_SoldierFamilyInfoWrap.set_Capacity)),
			new LuaField("Count", new LuaCSFunction(List_SoldierFamilyInfoWrap.get_Count), null)
		};
		// The registered type is List<SoldierFamilyInfo>; the name string here must match what
		// scripts index, and methods and fields are attached together under it.
		LuaScriptMgr.RegisterLib(L, "List_SoldierFamilyInfo", typeof(List<SoldierFamilyInfo>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor bridge selected by argument count: none gives an empty list, one int gives an
	/// empty list with that capacity, for example New(10) has Capacity 10 and Count 0, and one
	/// enumerable gives a copy of it. Returns 1 because exactly one new list is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_SoldierFamilyInfo(IntPtr L)
	{
		// Called as a plain function, not with colon syntax, so the stack holds only the
		// constructor arguments and no self value.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			List<SoldierFamilyInfo> o = new List<SoldierFamilyInfo>();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int test comes before the IEnumerable test, so a single number always means a
			// capacity and is never taken as a collection.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<SoldierFamilyInfo> o = new List<SoldierFamilyInfo>(capacity);
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<SoldierFamilyInfo>)))
		{
			// The source sequence is enumerated into the new list, so later changes to the source
			// do not affect the returned list.
			IEnumerable<SoldierFamilyInfo> collection = (IEnumerable<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<SoldierFamilyInfo>));
			List<SoldierFamilyInfo> o = new List<SoldierFamilyInfo>(collection);
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			// Any other shape, such as two arguments or one argument of another type, ends here;
			// the result count of 0 means nothing was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.New");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type rather than the list, so scripts can compare or reflect on the
		// element type without an instance.
		LuaScriptMgr.Push(L, List_SoldierFamilyInfoWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		// Property getter: only stack slot 1, the target object, is read. The cast from object
		// runs before the null test.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)obj;
		if (list == null)
		{
			// The error message depends on what was indexed: a Lua table means the name is not a
			// member, and anything else is reported as indexing a nil value.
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
		// Capacity is the allocated slot count and is always at least Count.
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		// Same target lookup and error reporting as get_Capacity, with the messages naming Count.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)obj;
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
		// Pushes the number of stored elements; under every shown member, valid indexes run from 0
		// to Count - 1.
		LuaScriptMgr.Push(L, list.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		// Property setter: the target object comes from slot 1 and the new value from slot 3.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)obj;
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
		// List<T> rejects a capacity below the current Count with ArgumentOutOfRangeException.
		// Equal to Count, for example 4 with four items, drops only spare slots. Returns 0 because
		// nothing is pushed.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		// Expects two stack values: the list in slot 1 and the item to append in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The item is converted as a .NET object of type SoldierFamilyInfo; it is appended at
		// index Count, so a list of 3 gets it at index 2 after... at index 3.
		SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
		list.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Any IEnumerable<SoldierFamilyInfo> object works, including another list wrapped by this
		// library; its items are appended in enumeration order.
		IEnumerable<SoldierFamilyInfo> collection = (IEnumerable<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<SoldierFamilyInfo>));
		list.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The read-only wrapper views the same list, so later Add or Remove calls through this
		// library show through it.
		ReadOnlyCollection<SoldierFamilyInfo> o = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		// Overload dispatch by stack size, counting the list: 2 means (item), 3 means (item,
		// comparer) and 5 means (index, count, item, comparer). Four values have no overload and
		// reach the error branch.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			// The list must already be sorted by the same ordering. A miss returns the bitwise
			// complement of the insertion point: searching a sorted three-item list for a value
			// that belongs between index 0 and 1 returns ~1, which is -2.
			int value = list.BinarySearch(item);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			IComparer<SoldierFamilyInfo> comparer = (IComparer<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<SoldierFamilyInfo>));
			int value = list.BinarySearch(item, comparer);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 5)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			// The index and count bound the searched slice: index 2 with count 3 searches elements
			// 2 to 4 only, but a found position is still reported relative to the whole list.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(SoldierFamilyInfo));
			IComparer<SoldierFamilyInfo> comparer = (IComparer<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<SoldierFamilyInfo>));
			int value = list.BinarySearch(index, count, item, comparer);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.BinarySearch");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		// Clear sets Count to 0 but leaves Capacity unchanged; TrimExcess can shrink it
		// afterwards.
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		list.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
		// Equality uses the default comparer of SoldierFamilyInfo, so the result depends on how
		// that type defines equality.
		bool value = list.Contains(item);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		// Dispatch by stack size: 2 copies the whole list to the start of the array, 3 adds a
		// destination offset, and 5 copies a slice given as (index, array, arrayIndex, count).
		// Four values reach the error branch.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo[] array = LuaScriptMgr.GetArrayObject<SoldierFamilyInfo>(L, 2);
			list.CopyTo(array);
			result = 0;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo[] array = LuaScriptMgr.GetArrayObject<SoldierFamilyInfo>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			// The destination must have room for every element from arrayIndex on: a list of 3
			// copied to offset 2 needs an array of length at least 5.
			list.CopyTo(array, arrayIndex);
			result = 0;
		}
		else if (num == 5)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			SoldierFamilyInfo[] array = LuaScriptMgr.GetArrayObject<SoldierFamilyInfo>(L, 3);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies count elements starting at list index to array position arrayIndex; both
			// ranges must lie within their containers.
			list.CopyTo(index, array, arrayIndex, count);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.CopyTo");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Predicate bridging: any value in slot 2 that is not a Lua function is expected to be a
		// .NET Predicate object; a Lua function is wrapped in a closure instead.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Runs once per element until Exists stops at the first true result. The element is
			// pushed as the only argument, and the Lua function's first return value is cast to
			// bool, so it must return a real boolean, not nil or a number.
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// On an empty list the predicate never runs and the result is false.
		bool value = list.Exists(match);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Same predicate bridging as Exists.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// Returns the first matching element in index order; with no match,
		// default(SoldierFamilyInfo) is pushed.
		SoldierFamilyInfo o = list.Find(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Same predicate bridging as Exists; the closure is called for every element, not only
		// until a match.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// The result is a new list holding the matching elements in their original order; the
		// source list is not changed.
		List<SoldierFamilyInfo> o = list.FindAll(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		// Dispatch by stack size: 2 is (match), 3 is (startIndex, match) and 4 is (startIndex,
		// count, match). The predicate slot moves with the count, which is why each branch reads
		// the function type from a different slot.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			// Returns the zero-based index of the first match or -1 when none is found.
			int value = list.FindIndex(match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			// The search runs forward from startIndex to the end: startIndex 2 on a list of 5
			// tests indexes 2, 3 and 4.
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			int value = list.FindIndex(startIndex, match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 4)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			// The window is startIndex to startIndex + count - 1, for example startIndex 1 with
			// count 2 tests indexes 1 and 2 only.
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 4);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			int value = list.FindIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.FindIndex");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Same predicate bridging as Exists.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// Scans from the end, so among several matches the one with the highest index is pushed;
		// with no match, the default value is pushed.
		SoldierFamilyInfo o = list.FindLast(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		// Same argument layouts as FindIndex, but every overload searches backward.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			int value = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			// Backward search from startIndex down to 0: startIndex 3 tests indexes 3, 2, 1 and 0
			// in that order.
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 3);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			int value = list.FindLastIndex(startIndex, match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 4)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			// The window ends at startIndex and extends count elements toward the front:
			// startIndex 5 with count 3 covers indexes 5, 4 and 3.
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<SoldierFamilyInfo> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 4);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<SoldierFamilyInfo>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = delegate(SoldierFamilyInfo param0)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return (bool)values[0];
				};
			}
			int value = list.FindLastIndex(startIndex, count, match);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.FindLastIndex");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Action bridging mirrors the predicate bridging, except that the Lua function's return
		// values are ignored.
		Action<SoldierFamilyInfo> action = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The Lua callback is invoked once per element with the element as its single
			// argument; List<T>.ForEach stops with an exception if the list is modified during the
			// loop.
			action = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		list.ForEach(action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// List<T>.Enumerator is a struct, so the cast boxes a copy, and Lua advances that boxed
		// copy. It becomes invalid if the list changes, and MoveNext then throws
		// InvalidOperationException.
		List<SoldierFamilyInfo>.Enumerator enumerator = list.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)enumerator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The range must fit: on a list of 5, GetRange(3, 2) returns items 3 and 4, while
		// GetRange(4, 2) throws.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// The new list holds the same element references in a separate list, so adding to or
		// removing from it leaves the source unchanged.
		List<SoldierFamilyInfo> o = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		// Dispatch by stack size: 2 is (item), 3 is (item, startIndex) and 4 is (item, startIndex,
		// count), each returning a zero-based index or -1.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int value = list.IndexOf(item);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches forward from index to the end; index equal to Count is allowed and simply
			// finds nothing.
			int value = list.IndexOf(item, index);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 4)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches indexes index to index + count - 1, for example (item, 2, 3) checks 2, 3
			// and 4.
			int value = list.IndexOf(item, index, count);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.IndexOf");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The position is a zero-based .NET index, not a Lua 1-based one. It may equal Count to
		// append, and later items shift up by one.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierFamilyInfo));
		list.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The whole collection is inserted starting at index, preserving its order, and existing
		// items from index onward shift by its length.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<SoldierFamilyInfo> collection = (IEnumerable<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<SoldierFamilyInfo>));
		list.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		// Same argument layouts as IndexOf, but the scan runs from the end toward the front.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 2)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int value = list.LastIndexOf(item);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			// Backward from index to 0: LastIndexOf(item, 4) examines indexes 4 down to 0.
			int value = list.LastIndexOf(item, index);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else if (num == 4)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// The window ends at index and covers count elements toward the front: index 6 with
			// count 2 checks 6 and 5.
			int value = list.LastIndexOf(item, index, count);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.LastIndexOf");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyInfo));
		// Removes only the first equal item and pushes whether one was found; later duplicates
		// stay in the list.
		bool value = list.Remove(item);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Same predicate bridging as Exists; the closure is called once for every element.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// Pushes how many elements were removed, for example 2 when two of five elements match,
		// leaving Count at 3.
		int value = list.RemoveAll(match);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The zero-based index must be below Count; later items shift down by one.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		list.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// index + count must not exceed Count: on a list of 5, RemoveRange(3, 2) removes indexes 3
		// and 4.
		list.RemoveRange(index, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		// Dispatch by stack size: 1 reverses the whole list and 3 reverses (index, count). Two
		// values reach the error branch.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 1)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			list.Reverse();
			result = 0;
		}
		else if (num == 3)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			// Only the slice is reversed in place: [a, b, c, d] with Reverse(1, 2) becomes [a, c,
			// b, d].
			list.Reverse(index, count);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.Reverse");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		// Dispatch: 1 uses the default comparer, 2 takes a Comparison or an IComparer, and 4 sorts
		// the slice (index, count, comparer). With two values, the Comparison check runs first, so
		// the IComparer branch only sees what that check rejects.
		int num = LuaDLL.lua_gettop(L);
		int result;
		if (num == 1)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			// The default comparer requires SoldierFamilyInfo to be comparable; otherwise
			// List<T>.Sort throws InvalidOperationException.
			list.Sort();
			result = 0;
		}
		else if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<SoldierFamilyInfo>), typeof(Comparison<SoldierFamilyInfo>)))
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			Comparison<SoldierFamilyInfo> comparison = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function value here is read with GetLuaObject and cast directly to
				// Comparison<SoldierFamilyInfo>.
				comparison = (Comparison<SoldierFamilyInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer receives both items and must return a negative, zero or
				// positive result. The first return value is converted to int.
				comparison = delegate(SoldierFamilyInfo param0, SoldierFamilyInfo param1)
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] values = func.PopValues(top);
					func.EndPCall(top);
					return Convert.ToInt32(values[0]);
				};
			}
			// The sort is unstable: elements that compare as equal may change their relative
			// order.
			list.Sort(comparison);
			result = 0;
		}
		else if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<SoldierFamilyInfo>), typeof(IComparer<SoldierFamilyInfo>)))
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			// Reaches here only for two values that fail the Comparison check; the second value is
			// cast to IComparer<SoldierFamilyInfo>.
			IComparer<SoldierFamilyInfo> comparer = (IComparer<SoldierFamilyInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			list.Sort(comparer);
			result = 0;
		}
		else if (num == 4)
		{
			List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<SoldierFamilyInfo> comparer = (IComparer<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<SoldierFamilyInfo>));
			// Sorts elements index to index + count - 1 in place and leaves the rest untouched; a
			// null comparer selects the default ordering.
			list.Sort(index, count, comparer);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyInfo>.Sort");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The array is a fresh copy of the list, so later changes to either one do not affect the
		// other.
		SoldierFamilyInfo[] array = list.ToArray();
		LuaScriptMgr.PushArray(L, array);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Shrinks Capacity toward Count; List<T> skips the reallocation when the list is already
		// close to full.
		list.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// Same predicate bridging as Exists; the first false result stops the scan.
		Predicate<SoldierFamilyInfo> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyInfo>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate(SoldierFamilyInfo param0)
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] result = func.PopValues(top);
				func.EndPCall(top);
				return (bool)result[0];
			};
		}
		// On an empty list the predicate never runs and the result is true.
		bool value = list.TrueForAll(match);
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		// The index goes straight to the .NET indexer, so list:get_Item(0) returns the first
		// element, and any index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyInfo o = list[index];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyInfo> list = (List<SoldierFamilyInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyInfo>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyInfo item = (SoldierFamilyInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierFamilyInfo));
		// Replaces the element in place without changing Count; to append, use Add or Insert at
		// Count instead.
		list[index] = item;
		return 0;
	}

	/// <summary>
	/// Cached once at type initialization and pushed by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<SoldierFamilyInfo>);
}
