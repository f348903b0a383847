/*
 * Exposes List<SoldierFamilyDB> to Lua scripts through LuaInterface. Register installs a library
 * named List_SoldierFamilyDB whose entries point at the static callbacks below. Each callback
 * receives the Lua state pointer, reads its receiver from stack slot 1 and its arguments from
 * later slots, and calls the matching List<T> member. It then pushes any result and returns how
 * many values it pushed. Overloads are told apart by counting stack slots with lua_gettop,
 * sometimes together with type checks. Members that take a predicate, action or comparison accept
 * either a ready .NET delegate or a Lua function, which is wrapped in a delegate that calls back
 * into Lua once per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Carries no instance state: every callback is static and the only field is the cached list type,
/// so an instance made with the public constructor holds nothing.
/// </summary>
public class List_SoldierFamilyDBWrap
{
	public List_SoldierFamilyDBWrap()
	{
	}

	/// <summary>
	/// Scripts see none of these members until this has run. It binds 33 method names and two
	/// properties; Lua code uses the string names, so a string may differ from the C# callback it
	/// points to, as New and _CreateList_SoldierFamilyDB do.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New acts as the constructor, and get_Item and set_Item stand in for the C# indexer,
		// since Lua has no direct way to call either.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaCSFunction(List_SoldierFamilyDBWrap.Add)),
			new LuaMethod("AddRange", new LuaCSFunction(List_SoldierFamilyDBWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaCSFunction(List_SoldierFamilyDBWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaCSFunction(List_SoldierFamilyDBWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaCSFunction(List_SoldierFamilyDBWrap.Clear)),
			new LuaMethod("Contains", new LuaCSFunction(List_SoldierFamilyDBWrap.Contains)),
			new LuaMethod("CopyTo", new LuaCSFunction(List_SoldierFamilyDBWrap.CopyTo)),
			new LuaMethod("Exists", new LuaCSFunction(List_SoldierFamilyDBWrap.Exists)),
			new LuaMethod("Find", new LuaCSFunction(List_SoldierFamilyDBWrap.Find)),
			new LuaMethod("FindAll", new LuaCSFunction(List_SoldierFamilyDBWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaCSFunction(List_SoldierFamilyDBWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaCSFunction(List_SoldierFamilyDBWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaCSFunction(List_SoldierFamilyDBWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaCSFunction(List_SoldierFamilyDBWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaCSFunction(List_SoldierFamilyDBWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaCSFunction(List_SoldierFamilyDBWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaCSFunction(List_SoldierFamilyDBWrap.IndexOf)),
			new LuaMethod("Insert", new LuaCSFunction(List_SoldierFamilyDBWrap.Insert)),
			new LuaMethod("InsertRange", new LuaCSFunction(List_SoldierFamilyDBWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaCSFunction(List_SoldierFamilyDBWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaCSFunction(List_SoldierFamilyDBWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaCSFunction(List_SoldierFamilyDBWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaCSFunction(List_SoldierFamilyDBWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaCSFunction(List_SoldierFamilyDBWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaCSFunction(List_SoldierFamilyDBWrap.Reverse)),
			new LuaMethod("Sort", new LuaCSFunction(List_SoldierFamilyDBWrap.Sort)),
			new LuaMethod("ToArray", new LuaCSFunction(List_SoldierFamilyDBWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaCSFunction(List_SoldierFamilyDBWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaCSFunction(List_SoldierFamilyDBWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaCSFunction(List_SoldierFamilyDBWrap.get_Item)),
			new LuaMethod("set_Item", new LuaCSFunction(List_SoldierFamilyDBWrap.set_Item)),
			new LuaMethod("New", new LuaCSFunction(List_SoldierFamilyDBWrap._CreateList_SoldierFamilyDB)),
			new LuaMethod("GetClassType", new LuaCSFunction(List_SoldierFamilyDBWrap.GetClassType))
		};
		// Capacity gets both a getter and a setter; Count is passed a null setter, so scripts can
		// only read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", new LuaCSFunction(List_SoldierFamilyDBWrap.get_Capacity), new LuaCSFunction(List_SoldierFamilyDBWrap.set_Capacity)),
			new LuaField("Count", new LuaCSFunction(List_SoldierFamilyDBWrap.get_Count), null)
		};
		// The arguments are the Lua-side library name, the wrapped .NET type, the method and field
		// tables just built, and typeof(object) as the base type.
		LuaScriptMgr.RegisterLib(L, "List_SoldierFamilyDB", typeof(List<SoldierFamilyDB>), array, fields, typeof(object));
	}

	/// <summary>
	/// Picks a List constructor from the argument count and types and pushes the new list as the
	/// single return value. For example, New() gives an empty list, New(16) gives an empty list
	/// with capacity 16, and New(otherList) gives a copy of otherList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateList_SoldierFamilyDB(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			List<SoldierFamilyDB> obj = new List<SoldierFamilyDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// The int test runs before the IEnumerable test, so a single numeric argument is always
		// treated as a capacity.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The Lua number is truncated toward zero by the cast, so 16.9 becomes a capacity of
			// 16. A negative value makes the List constructor throw ArgumentOutOfRangeException.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<SoldierFamilyDB> obj2 = new List<SoldierFamilyDB>(capacity);
			LuaScriptMgr.PushObject(L, obj2);
			return 1;
		}

		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<SoldierFamilyDB>)))
		{
			IEnumerable<SoldierFamilyDB> collection = (IEnumerable<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<SoldierFamilyDB>));
			// The constructor copies the elements, so later changes to the source collection do
			// not show in the new list.
			List<SoldierFamilyDB> obj3 = new List<SoldierFamilyDB>(collection);
			LuaScriptMgr.PushObject(L, obj3);
			return 1;
		}

		// Reached for any other shape of call, such as two arguments or one argument that is
		// neither an int nor an IEnumerable<SoldierFamilyDB>.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Hands scripts the cached System.Type of List<SoldierFamilyDB> rather than any list
		// instance.
		LuaScriptMgr.Push(L, List_SoldierFamilyDBWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Capacity(IntPtr L)
	{
		// Property getters read the receiver with GetLuaObject and test for null themselves,
		// instead of going through GetNetObjectSelf as the methods do.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)luaObject;
		if (list == null)
		{
			// The message depends on what slot 1 holds. A plain Lua table gets "unknown member
			// name", and anything else that yields no list, such as nil, gets "on a nil value".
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

		// Capacity is the size of the backing array, which is at least Count; for example, a list
		// built with New(16) holding 3 items reports 16.
		LuaScriptMgr.Push(L, list.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		// Follows the same null handling as get_Capacity, with Count in the messages.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)luaObject;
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

		// Pushes the number of stored elements, which can be less than Capacity.
		LuaScriptMgr.Push(L, list.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Capacity(IntPtr L)
	{
		// Uses the same receiver lookup and error messages as the Capacity getter.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)luaObject;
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

		// The new value is read from stack slot 3, and slot 2 is skipped. The cast truncates
		// toward zero, and List<T> throws ArgumentOutOfRangeException if the result is below
		// Count.
		list.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		// Exactly two slots are expected, the list and the item; CheckArgsCount is given the total
		// including the receiver.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The item is converted with GetNetObject for the SoldierFamilyDB type before being
		// appended at index Count.
		SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
		list.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The second argument must convert to IEnumerable<SoldierFamilyDB>; its elements are
		// appended in enumeration order.
		IEnumerable<SoldierFamilyDB> collection = (IEnumerable<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<SoldierFamilyDB>));
		list.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The read-only collection wraps this same list, so later Add or Remove calls on the list
		// show through it, while it offers no way to modify the list itself.
		ReadOnlyCollection<SoldierFamilyDB> o = list.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BinarySearch(IntPtr L)
	{
		// The overload is chosen by slot count: 2 is (item), 3 is (item, comparer) and 5 is
		// (index, count, item, comparer). Four slots fall through to the error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			// The list must already be sorted by the default comparer. A hit returns the element's
			// index; a miss returns the bitwise complement of the insertion point. For example, if
			// the item would belong at index 1, the result is ~1, which is -2.
			int i = list.BinarySearch(item);
			LuaScriptMgr.Push(L, i);
			return 1;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item2 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			IComparer<SoldierFamilyDB> comparer = (IComparer<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<SoldierFamilyDB>));
			int i2 = list2.BinarySearch(item2, comparer);
			LuaScriptMgr.Push(L, i2);
			return 1;
		}

		if (num == 5)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			SoldierFamilyDB item3 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 4, typeof(SoldierFamilyDB));
			IComparer<SoldierFamilyDB> comparer2 = (IComparer<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<SoldierFamilyDB>));
			// Searches only the count elements starting at index, so (2, 3, …) covers indices 2 to
			// 4, and that range must be sorted by comparer2.
			int i3 = list3.BinarySearch(index, count, item3, comparer2);
			LuaScriptMgr.Push(L, i3);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		// Count drops to zero, but Capacity stays as it was until TrimExcess or a Capacity
		// assignment.
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		list.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
		// Membership uses the default equality comparer for SoldierFamilyDB, so the answer depends
		// on that type's Equals.
		bool b = list.Contains(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTo(IntPtr L)
	{
		// The overload is chosen by slot count: 2 copies everything to the start of the array, 3
		// adds a destination offset, and 5 copies a sub-range. The destination array is whatever
		// GetArrayObject returns for its slot.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB[] array = LuaScriptMgr.GetArrayObject<SoldierFamilyDB>(L, 2);
			list.CopyTo(array);
			return 0;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB[] array2 = LuaScriptMgr.GetArrayObject<SoldierFamilyDB>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.CopyTo(array2, arrayIndex);
			return 0;
		}

		if (num == 5)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			SoldierFamilyDB[] array3 = LuaScriptMgr.GetArrayObject<SoldierFamilyDB>(L, 3);
			int arrayIndex2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int count = (int)LuaScriptMgr.GetNumber(L, 5);
			// In the five-slot form the source index comes before the array. For example, (1, arr,
			// 0, 2) copies list[1] and list[2] into arr[0] and arr[1].
			list3.CopyTo(index, array3, arrayIndex2, count);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The predicate can arrive in two forms. If slot 2 is not a Lua function it must already
		// convert to a Predicate<SoldierFamilyDB>; otherwise the Lua function is wrapped below.
		// The same pattern recurs in every predicate-taking callback here.
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			// The wrapper captures both func and this call's state pointer L, and List<T> invokes
			// it synchronously while this callback is still running.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				// Each invocation pushes the element as the single argument, so PCall gets 1. The
				// value from BeginPCall is then passed through PCall, PopValues and EndPCall in
				// that order.
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				// The Lua function's first return value must come back as a boxed bool; any other
				// value makes this unboxing cast throw.
				return (bool)array[0];
			};
		}

		// Exists stops at the first element for which the predicate returns true, and returns
		// false for an empty list.
		bool b = list.Exists(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}

		// Returns the first match, or the default value of SoldierFamilyDB when nothing matches,
		// which is pushed like any other result.
		SoldierFamilyDB o = list.Find(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}

		// FindAll builds a new list of the matching elements in their original order; removing
		// from it leaves this list untouched.
		List<SoldierFamilyDB> o = list.FindAll(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindIndex(IntPtr L)
	{
		// The overload is chosen by slot count: 2 is (match), 3 is (startIndex, match) and 4 is
		// (startIndex, count, match). The predicate is always in the last slot, so each branch
		// reads the function type from a different slot.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			Predicate<SoldierFamilyDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate (SoldierFamilyDB param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)array[0];
				};
			}

			int i = list.FindIndex(match);
			LuaScriptMgr.Push(L, i);
			return 1;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<SoldierFamilyDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate (SoldierFamilyDB param0)
				{
					int num2 = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(num2, 1);
					object[] array = func2.PopValues(num2);
					func2.EndPCall(num2);
					return (bool)array[0];
				};
			}

			// Searches forward from startIndex to the end and returns -1 if nothing matches.
			int i2 = list2.FindIndex(startIndex, match2);
			LuaScriptMgr.Push(L, i2);
			return 1;
		}

		if (num == 4)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<SoldierFamilyDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate (SoldierFamilyDB param0)
				{
					int num2 = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(num2, 1);
					object[] array = func3.PopValues(num2);
					func3.EndPCall(num2);
					return (bool)array[0];
				};
			}

			// Examines count elements going forward; for example, (2, 3, f) tests indices 2, 3 and
			// 4.
			int i3 = list3.FindIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, i3);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}

		// Scans from the end, so when several elements match, the one with the highest index is
		// returned; otherwise the default value is returned.
		SoldierFamilyDB o = list.FindLast(match);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindLastIndex(IntPtr L)
	{
		// Uses the same slot layout as FindIndex, but the search runs backward.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			Predicate<SoldierFamilyDB> match = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = delegate (SoldierFamilyDB param0)
				{
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(num2, 1);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					return (bool)array[0];
				};
			}

			int i = list.FindLastIndex(match);
			LuaScriptMgr.Push(L, i);
			return 1;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<SoldierFamilyDB> match2 = null;
			LuaTypes luaTypes2 = LuaDLL.lua_type(L, 3);
			if (luaTypes2 != LuaTypes.LUA_TFUNCTION)
			{
				match2 = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				match2 = delegate (SoldierFamilyDB param0)
				{
					int num2 = func2.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func2.PCall(num2, 1);
					object[] array = func2.PopValues(num2);
					func2.EndPCall(num2);
					return (bool)array[0];
				};
			}

			// Searches backward from startIndex down to index 0.
			int i2 = list2.FindLastIndex(startIndex, match2);
			LuaScriptMgr.Push(L, i2);
			return 1;
		}

		if (num == 4)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int startIndex2 = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<SoldierFamilyDB> match3 = null;
			LuaTypes luaTypes3 = LuaDLL.lua_type(L, 4);
			if (luaTypes3 != LuaTypes.LUA_TFUNCTION)
			{
				match3 = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<SoldierFamilyDB>));
			}
			else
			{
				LuaFunction func3 = LuaScriptMgr.GetLuaFunction(L, 4);
				match3 = delegate (SoldierFamilyDB param0)
				{
					int num2 = func3.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func3.PCall(num2, 1);
					object[] array = func3.PopValues(num2);
					func3.EndPCall(num2);
					return (bool)array[0];
				};
			}

			// Examines count elements going backward from startIndex; for example, (5, 3, f) tests
			// indices 5, 4 and 3, and -1 means no match.
			int i3 = list3.FindLastIndex(startIndex2, count, match3);
			LuaScriptMgr.Push(L, i3);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForEach(IntPtr L)
	{
		// Runs the action for every element in order and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Action<SoldierFamilyDB> action = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// Unlike the predicate wrappers, this wrapper never calls PopValues; any values
				// the Lua function returns are not read.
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
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The cast boxes the struct enumerator, so Lua holds one boxed instance whose position
		// advances in place. Changing the list while it is in use makes its next MoveNext throw.
		List<SoldierFamilyDB>.Enumerator enumerator = list.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)enumerator);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list holding the count elements from index onward. The SoldierFamilyDB
		// references inside are shared with this list, not cloned.
		List<SoldierFamilyDB> o = list.GetRange(index, count);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IndexOf(IntPtr L)
	{
		// The overload is chosen by slot count: 2 searches the whole list, 3 searches from index
		// to the end, and 4 searches count elements from index.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int i = list.IndexOf(item);
			LuaScriptMgr.Push(L, i);
			return 1;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item2 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int i2 = list2.IndexOf(item2, index);
			LuaScriptMgr.Push(L, i2);
			return 1;
		}

		if (num == 4)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item3 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int index2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// For example, (item, 2, 3) looks only at indices 2 to 4 and returns -1 if the item is
			// not there.
			int i3 = list3.IndexOf(item3, index2, count);
			LuaScriptMgr.Push(L, i3);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierFamilyDB));
		// The index may equal Count, which appends the item. Elements at and after index shift up
		// by one.
		list.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<SoldierFamilyDB> collection = (IEnumerable<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<SoldierFamilyDB>));
		// Inserts the collection's elements starting at index, keeping their enumeration order,
		// and shifts the existing tail up.
		list.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LastIndexOf(IntPtr L)
	{
		// Uses the same slot layout as IndexOf, but the result is the highest matching index.
		int num = LuaDLL.lua_gettop(L);
		if (num == 2)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int i = list.LastIndexOf(item);
			LuaScriptMgr.Push(L, i);
			return 1;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item2 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from index down to 0; for example, with index 4 only indices 4 to
			// 0 are examined.
			int i2 = list2.LastIndexOf(item2, index);
			LuaScriptMgr.Push(L, i2);
			return 1;
		}

		if (num == 4)
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			SoldierFamilyDB item3 = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
			int index2 = (int)LuaScriptMgr.GetNumber(L, 3);
			int count = (int)LuaScriptMgr.GetNumber(L, 4);
			// Examines count elements ending at index2, so (item, 4, 2) looks only at indices 4
			// and 3.
			int i3 = list3.LastIndexOf(item3, index2, count);
			LuaScriptMgr.Push(L, i3);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		SoldierFamilyDB item = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierFamilyDB));
		// Removes only the first equal element. It pushes true if one was removed and false if
		// none matched.
		bool b = list.Remove(item);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}

		// Pushes how many elements were removed; surviving elements keep their relative order.
		int i = list.RemoveAll(match);
		LuaScriptMgr.Push(L, i);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The index is zero-based as in .NET, not one-based as in Lua, and later elements shift
		// down by one.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		list.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int count = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count elements starting at index; for example, (1, 2) on five elements leaves
		// the original indices 0, 3 and 4.
		list.RemoveRange(index, count);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reverse(IntPtr L)
	{
		// One slot reverses the whole list; three slots reverse only the count elements starting
		// at index. Other counts raise an error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			list.Reverse();
			return 0;
		}

		if (num == 3)
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			list2.Reverse(index, count);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		// The overload is chosen by slot count and type: 1 uses the default comparer, 2 takes a
		// Comparison or an IComparer, and 4 sorts the range (index, count) with a comparer.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1)
		{
			List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			list.Sort();
			return 0;
		}

		// The Comparison check runs before the IComparer check, so an argument accepted as a
		// Comparison never reaches the IComparer branch.
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<SoldierFamilyDB>), typeof(Comparison<SoldierFamilyDB>)))
		{
			List<SoldierFamilyDB> list2 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			Comparison<SoldierFamilyDB> comparison = null;
			LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function comparison is read with GetLuaObject, not with GetNetObject as
				// the predicates are.
				comparison = (Comparison<SoldierFamilyDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				comparison = delegate (SoldierFamilyDB param0, SoldierFamilyDB param1)
				{
					// Both elements are pushed as arguments, so PCall is given 2 here, where the
					// predicate wrappers give 1.
					int num2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(num2, 2);
					object[] array = func.PopValues(num2);
					func.EndPCall(num2);
					// Convert.ToInt32 rounds to the nearest integer, with halves going to the even
					// value. A Lua result of 0.4 therefore counts as equal, -0.7 becomes -1 and
					// 1.5 becomes 2.
					return Convert.ToInt32(array[0]);
				};
			}

			list2.Sort(comparison);
			return 0;
		}

		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<SoldierFamilyDB>), typeof(IComparer<SoldierFamilyDB>)))
		{
			List<SoldierFamilyDB> list3 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			// Reached only when the second argument passes the IComparer check; like the
			// Comparison branch, it reads the object with GetLuaObject.
			IComparer<SoldierFamilyDB> comparer = (IComparer<SoldierFamilyDB>)LuaScriptMgr.GetLuaObject(L, 2);
			list3.Sort(comparer);
			return 0;
		}

		if (num == 4)
		{
			List<SoldierFamilyDB> list4 = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int count = (int)LuaScriptMgr.GetNumber(L, 3);
			// Only elements index to index + count - 1 are reordered; the rest keep their
			// positions.
			IComparer<SoldierFamilyDB> comparer2 = (IComparer<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<SoldierFamilyDB>));
			list4.Sort(index, count, comparer2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierFamilyDB>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The snapshot array is sent with PushArray rather than PushObject; later list changes do
		// not affect it.
		SoldierFamilyDB[] o = list.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// Lowers Capacity toward Count; List<T> may leave it unchanged when the unused space is
		// small.
		list.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		Predicate<SoldierFamilyDB> match = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<SoldierFamilyDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<SoldierFamilyDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = delegate (SoldierFamilyDB param0)
			{
				int num = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(num, 1);
				object[] array = func.PopValues(num);
				func.EndPCall(num);
				return (bool)array[0];
			};
		}

		// Returns false at the first element that fails the predicate, and true for an empty list.
		bool b = list.TrueForAll(match);
		LuaScriptMgr.Push(L, b);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		// The index is zero-based, so get_Item(list, 0) returns the first element. The cast
		// truncates a fractional index, so 1.9 reads index 1, and any index outside 0 to Count - 1
		// throws.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyDB o = list[index];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<SoldierFamilyDB> list = (List<SoldierFamilyDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierFamilyDB>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierFamilyDB value = (SoldierFamilyDB)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierFamilyDB));
		// Replaces the element at an existing index. It cannot append, so an index equal to Count
		// throws where Insert would succeed.
		list[index] = value;
		return 0;
	}

	/// <summary>
	/// Computed once when the class is first used, and returned by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(List<SoldierFamilyDB>);
}
