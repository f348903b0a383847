/*
 * Exposes List<CompositeData> to Lua scripts. Register builds a table of named static callbacks
 * and two properties and passes them to LuaScriptMgr.RegisterLib. Each callback reads its
 * arguments from the Lua stack L, with the list itself in slot 1 for instance members, calls the
 * matching List<T> member, pushes any result and returns how many values it pushed. Overloads are
 * chosen by argument count, and in New and Sort also by argument type. A Lua function given where
 * a predicate, action or comparison is expected is wrapped in a C# delegate that calls back into
 * the same Lua state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

public class List_CompositeDataWrap
{
	/// <summary>
	/// Cached once per process and pushed unchanged by GetClassType.
	/// </summary>
	static Type classType = typeof(List<CompositeData>);

	/// <summary>
	/// Scripts reach the callbacks below only through the names registered here, so renaming an
	/// entry changes the Lua-side API even when the C# method stays the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with a static callback: New maps to
		// _CreateList_CompositeData, and get_Item/set_Item are the indexer accessors.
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
			new LuaMethod("New", _CreateList_CompositeData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity gets both accessors, while Count gets a null setter, which leaves it read-only
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "List_CompositeData", typeof(List<CompositeData>), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms need for Lua callbacks. The int return is the number of values pushed for
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_CompositeData(IntPtr L)
	{
		// The stack height is the number of arguments, so New() with nothing on the stack takes
		// the first branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<CompositeData> obj = new List<CompositeData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int test runs before the IEnumerable test, so a number always takes this branch.
			// GetNumber yields a double and the cast truncates, so New(10.9) gives an empty list
			// with capacity 10. A negative value makes the List constructor throw
			// ArgumentOutOfRangeException.
			int capacity = (int)LuaScriptMgr.GetNumber(L, 1);
			List<CompositeData> obj = new List<CompositeData>(capacity);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<CompositeData>)))
		{
			// The elements of the given sequence are copied into a new list. The elements
			// themselves are shared, not cloned.
			IEnumerable<CompositeData> collection = (IEnumerable<CompositeData>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<CompositeData>));
			List<CompositeData> obj = new List<CompositeData>(collection);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return, so the final return 0 exists only
			// because C# requires every path to return a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// GetLuaObject gives null when slot 1 holds no list. The branch below turns that into a
		// Lua error naming the member, with one message for a plain table and another for nil or
		// any other value.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<CompositeData> obj = (List<CompositeData>)o;

		if (obj == null)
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

		// Reached only with a non-null list, because luaL_error above does not return.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		// Uses the same null handling as get_Capacity. Count is the number of stored elements and
		// can be lower than Capacity.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<CompositeData> obj = (List<CompositeData>)o;

		if (obj == null)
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

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		// As a property setter, this reads the list from slot 1 and the new value from slot 3.
		// Slot 2 is never read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<CompositeData> obj = (List<CompositeData>)o;

		if (obj == null)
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

		// The value truncates, so 3.9 becomes 3. A value below Count makes List<T> throw
		// ArgumentOutOfRangeException.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// CheckArgsCount requires exactly two stack values, the list and the item.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
		// Appends at index Count and grows Capacity when the list is full.
		obj.Add(item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		IEnumerable<CompositeData> collection = (IEnumerable<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<CompositeData>));
		// Appends every element of the collection in enumeration order.
		obj.AddRange(collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// The read-only wrapper views this same list, so later changes to the list show through
		// it.
		ReadOnlyCollection<CompositeData> result = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// Only 2, 3 and 5 stack values are handled, matching BinarySearch(item), (item, comparer)
		// and (index, length, item, comparer). Any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			// The list must already be sorted by the same ordering. On a miss, the result is the
			// bitwise complement of the insertion point: an item that would go at index 2 gives
			// -3.
			int result = obj.BinarySearch(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			// The comparer is read from slot 3 as a C# object. A Lua function is not wrapped here,
			// unlike in Sort.
			IComparer<CompositeData> comparer = (IComparer<CompositeData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<CompositeData>));
			int result = obj.BinarySearch(item, comparer);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 5)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			// In this overload, index and length come before the item.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int length = (int)LuaScriptMgr.GetNumber(L, 3);
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 4, typeof(CompositeData));
			IComparer<CompositeData> comparer = (IComparer<CompositeData>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<CompositeData>));
			// Searches only index..index+length-1, so index 4 with length 3 searches 4, 5 and 6.
			int result = obj.BinarySearch(index, length, item, comparer);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.BinarySearch");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// Sets Count to 0 but keeps the current Capacity.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
		// CompositeData as shown does not override Equals, so Contains matches the same instance,
		// not an equal-valued copy.
		bool result = obj.Contains(item);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// With 2 values, all elements are copied to the start of the array. With 3, copying starts
		// at arrayIndex. With 5, length elements are copied from list position index.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData[] array = LuaScriptMgr.GetArrayObject<CompositeData>(L, 2);
			// The array needs room for Count elements from position 0, or List<T> throws
			// ArgumentException.
			obj.CopyTo(array);
			return 0;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData[] array = LuaScriptMgr.GetArrayObject<CompositeData>(L, 2);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(array, arrayIndex);
			return 0;
		}
		else if (count == 5)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			CompositeData[] array = LuaScriptMgr.GetArrayObject<CompositeData>(L, 3);
			int arrayIndex = (int)LuaScriptMgr.GetNumber(L, 4);
			int length = (int)LuaScriptMgr.GetNumber(L, 5);
			// With index 2, arrayIndex 0 and length 3, list elements 2, 3 and 4 land in array
			// slots 0, 1 and 2.
			obj.CopyTo(index, array, arrayIndex, length);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.CopyTo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// Starts as null and is set by one of the two branches below.
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		// A non-function argument is taken as a ready-made C# Predicate object. A Lua function is
		// wrapped in a closure instead.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure runs synchronously inside Exists and calls back into the same Lua state
			// L, pushing each element as the sole argument.
			match = (param0) =>
			{
				// The recorded top is passed to PCall, PopValues and EndPCall, so results are read
				// and removed relative to the same stack position.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The first result is unboxed straight to bool, so the Lua function must return a
				// boolean.
				return (bool)objs[0];
			};
		}

		// Stops at the first element for which match is true. An empty list yields false.
		bool result = obj.Exists(match);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Returns the first match, or null when none matches, and either value is pushed to Lua.
		CompositeData result = obj.Find(match);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// The result is a new list holding the matching elements in their original order. They are
		// the same instances, not copies.
		List<CompositeData> result = obj.FindAll(match);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// Counts 2, 3 and 4 map to FindIndex(match), (startIndex, match) and (startIndex, length,
		// match). In every branch the predicate is the last argument.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Yields -1 when nothing matches.
			int result = obj.FindIndex(match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches from startIndex to the end. A startIndex equal to Count is allowed and
			// yields -1.
			int result = obj.FindIndex(startIndex, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 4)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int length = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Checks startIndex..startIndex+length-1, so 1 and 3 check indices 1, 2 and 3.
			int result = obj.FindIndex(startIndex, length, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.FindIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Scans from the end and returns the last match, or null.
		CompositeData result = obj.FindLast(match);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Yields -1 when nothing matches.
			int result = obj.FindLastIndex(match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches backward from startIndex down to index 0.
			int result = obj.FindLastIndex(startIndex, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 4)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int startIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			int length = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<CompositeData> match = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<CompositeData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				match = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}

			// Searches backward over length elements ending at startIndex, so startIndex 5 with
			// length 3 checks 5, 4 and then 3.
			int result = obj.FindLastIndex(startIndex, length, match);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.FindLastIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Action<CompositeData> action = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Each call pushes one element and runs the Lua function. Its results are never read.
			action = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Calls the action once per element, in index order.
		obj.ForEach(action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// List<T>.Enumerator is a struct, so the cast below boxes a copy, and Lua advances that
		// boxed copy. Changing the list afterwards makes MoveNext throw InvalidOperationException.
		List<CompositeData>.Enumerator result = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int length = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list of length elements starting at index, so index 2 with length 2 copies
		// elements 2 and 3. The elements are shared.
		List<CompositeData> result = obj.GetRange(index, length);
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Counts 2, 3 and 4 map to IndexOf(item), (item, index) and (item, index, length).
		// Matching uses Equals, as in Contains.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int result = obj.IndexOf(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int result = obj.IndexOf(item, index);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 4)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int length = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches forward over index..index+length-1 and returns -1 on a miss.
			int result = obj.IndexOf(item, index, length);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// The index may range from 0 to Count, and Count appends. Insert(0, x) on [a, b] gives [x,
		// a, b].
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 3, typeof(CompositeData));
		obj.Insert(index, item);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<CompositeData> collection = (IEnumerable<CompositeData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<CompositeData>));
		// Inserts all elements at index and shifts later elements right by the collection's
		// length.
		obj.InsertRange(index, collection);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int result = obj.LastIndexOf(item);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from index down to 0.
			int result = obj.LastIndexOf(item, index);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else if (count == 4)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
			int index = (int)LuaScriptMgr.GetNumber(L, 3);
			int length = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches backward over length elements ending at index, so index 4 with length 2
			// checks 4 and then 3.
			int result = obj.LastIndexOf(item, index, length);
			LuaScriptMgr.Push(L, result);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.LastIndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 2, typeof(CompositeData));
		// Removes only the first matching instance and pushes whether one was found.
		bool result = obj.Remove(item);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Calls the predicate once for every element and pushes how many elements were removed.
		int result = obj.RemoveAll(match);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index must be below Count. Later elements shift left by one.
		obj.RemoveAt(index);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		int length = (int)LuaScriptMgr.GetNumber(L, 3);
		// Requires index + length <= Count. On five elements, (1, 3) removes indices 1, 2 and 3
		// and leaves two.
		obj.RemoveRange(index, length);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// With 1 value the whole list is reversed, and with 3 values only a slice is. [a, b, c, d]
		// with (1, 2) becomes [a, c, b, d].
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int length = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(index, length);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.Reverse");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// Two arguments are split by the type of slot 2. The Comparison test runs before the
		// IComparer test, so an argument that passes both is used as a Comparison.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			// Uses the default comparer for CompositeData.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<CompositeData>), typeof(Comparison<CompositeData>)))
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			Comparison<CompositeData> comparison = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function argument is read as a ready-made Comparison delegate.
				comparison = (Comparison<CompositeData>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				comparison = (param0, param1) =>
				{
					int top = func.BeginPCall();
					// Both elements are pushed, so the Lua function receives (param0, param1) and
					// returns a negative, zero or positive number.
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					// Lua numbers arrive as double in this binding, so the value is converted to
					// double first and then truncated to int.
					return (int)Convert.ToDouble(objs[0]);
				};
			}

			// List<T>.Sort is not stable, so elements the comparison treats as equal may change
			// order. Because the result is truncated, a Lua return of -0.5 becomes 0 and counts as
			// equal, while -1.5 becomes -1.
			obj.Sort(comparison);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<CompositeData>), typeof(IComparer<CompositeData>)))
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			// The comparer is passed straight to Sort, and a null comparer makes List<T> use the
			// default comparer.
			IComparer<CompositeData> comparer = (IComparer<CompositeData>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(comparer);
			return 0;
		}
		else if (count == 4)
		{
			List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int length = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<CompositeData> comparer = (IComparer<CompositeData>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<CompositeData>));
			// Sorts only index..index+length-1, so (0, 3, c) orders the first three elements and
			// leaves the rest in place.
			obj.Sort(index, length, comparer);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CompositeData>.Sort");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// Copies the current elements into a new array of length Count, so later list changes do
		// not affect it.
		CompositeData[] result = obj.ToArray();
		LuaScriptMgr.PushArray(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// Shrinks Capacity to Count only when the list is less than 90% full. Otherwise it does
		// nothing.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		Predicate<CompositeData> match = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			match = (Predicate<CompositeData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<CompositeData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			match = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}

		// Stops at the first false. An empty list yields true.
		bool result = obj.TrueForAll(match);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		// The index goes to List<T> unchanged, so 0 is the first element and 2.7 truncates to 2.
		// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		CompositeData result = obj[index];
		LuaScriptMgr.PushObject(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		// Expects the list, the index and the value, in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<CompositeData> obj = (List<CompositeData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CompositeData>");
		int index = (int)LuaScriptMgr.GetNumber(L, 2);
		CompositeData item = (CompositeData)LuaScriptMgr.GetNetObject(L, 3, typeof(CompositeData));
		// Replaces an existing slot only. Unlike Insert, index Count throws instead of appending.
		obj[index] = item;
		return 0;
	}
}
