/*
 * Exposes List<TribeContributeDB> to Lua through LuaInterface: Register gives LuaScriptMgr a table
 * of callbacks named after the list's members, plus Capacity and Count, under the library name
 * List_TribeContributeDB. Apart from New and GetClassType, each callback reads the list from stack
 * slot 1 and its arguments from later slots, calls the matching List<T> member, pushes any result
 * and returns how many values it pushed. Overloads are told apart by the number of stack values,
 * and for New and Sort also by type. Predicate, Action and Comparison arguments may be .NET
 * delegates or Lua functions, which are wrapped in delegates that call back into Lua each time
 * List<T> invokes them.
 */
using System;
using LuaInterface;
using System.Collections;
using System.Collections.Generic;


/// <summary>
/// Holds only static callbacks and one static field, so no per-instance state exists; every list
/// method gets the list it works on from the Lua stack at call time.
/// </summary>
public class List_TribeContributeDBWrap
{
	public List_TribeContributeDBWrap() { }
	/// <summary>
	/// Returned to Lua by GetClassType so scripts can obtain the closed generic Type object for the
	/// list.
	/// </summary>
	static Type classType = typeof(List<TribeContributeDB>);

	/// <summary>
	/// Must run on a state before scripts can call List_TribeContributeDB.New or any list method.
	/// The strings below are the names Lua sees, so changing one changes the script-facing API
	/// while the C# method names stay the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// get_Item and set_Item expose the indexer as ordinary methods, and the Lua name New maps
		// to _CreateList_TribeContributeDB rather than to a C# method of the same name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Add", Add), new LuaMethod("AddRange", AddRange), new LuaMethod("AsReadOnly", AsReadOnly), 
			new LuaMethod("BinarySearch", BinarySearch), new LuaMethod("Clear", Clear), new LuaMethod("Contains", Contains), 
			new LuaMethod("CopyTo", CopyTo), new LuaMethod("Exists", Exists), new LuaMethod("Find", Find), 
			new LuaMethod("FindAll", FindAll), new LuaMethod("FindIndex", FindIndex), new LuaMethod("FindLast", FindLast), 
			new LuaMethod("FindLastIndex", FindLastIndex), new LuaMethod("ForEach", ForEach), new LuaMethod("GetEnumerator", GetEnumerator), 
			new LuaMethod("GetRange", GetRange), new LuaMethod("IndexOf", IndexOf), new LuaMethod("Insert", Insert), 
			new LuaMethod("InsertRange", InsertRange), new LuaMethod("LastIndexOf", LastIndexOf), new LuaMethod("Remove", Remove), 
			new LuaMethod("RemoveAll", RemoveAll), new LuaMethod("RemoveAt", RemoveAt), new LuaMethod("RemoveRange", RemoveRange), 
			new LuaMethod("Reverse", Reverse), new LuaMethod("Sort", Sort), new LuaMethod("ToArray", ToArray), 
			new LuaMethod("TrimExcess", TrimExcess), new LuaMethod("TrueForAll", TrueForAll), new LuaMethod("get_Item", get_Item), 
			new LuaMethod("set_Item", set_Item), new LuaMethod("New", _CreateList_TribeContributeDB), new LuaMethod("GetClassType", GetClassType),
		};

		// Count is registered with a null setter, so only Capacity can be assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity), new LuaField("Count", get_Count, null),
		};

		// Binds both tables to the Lua library name List_TribeContributeDB and to the
		// List<TribeContributeDB> type.
		LuaScriptMgr.RegisterLib(L, "List_TribeContributeDB", typeof(List<TribeContributeDB>), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_TribeContributeDB(IntPtr L)
	{
		// Overload choice rests on the number of values Lua passed. The zero-argument branch
		// builds an empty list, so slot 1 here holds the first real argument rather than a list.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<TribeContributeDB> obj = new List<TribeContributeDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int test comes before the IEnumerable test, so a number always selects the
			// capacity constructor. For example, New(16) yields an empty list with Count 0 and
			// Capacity 16.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<TribeContributeDB> obj = new List<TribeContributeDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<TribeContributeDB>)))
		{
			// The elements of the .NET enumerable are copied into the new list, so later changes
			// to the source do not affect the list.
			IEnumerable<TribeContributeDB> arg0 = (IEnumerable<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<TribeContributeDB>));
			List<TribeContributeDB> obj = new List<TribeContributeDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count or type, such as two arguments or a single string, ends in
			// a Lua error that names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type. No stack argument is read.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// The property callbacks read the list with GetLuaObject and test for null themselves,
		// unlike the methods, which use GetNetObjectSelf.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<TribeContributeDB> o = (List<TribeContributeDB>)obj;

		if (o == null)
		{
			// The error text depends on what slot 1 holds: a Lua table gets the unknown-member
			// message, and any other value that yields null gets the nil-index message.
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

		// Reaching this line requires a non-null list, because o.Capacity is read directly.
		LuaScriptMgr.Push(L, o.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<TribeContributeDB> o = (List<TribeContributeDB>)obj;

		if (o == null)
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

		// Count is the number of elements actually stored and can be below Capacity. After New(16)
		// and one Add, Count is 1 while Capacity stays 16.
		LuaScriptMgr.Push(L, o.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		// Uses the same null checks and error messages as get_Capacity.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		List<TribeContributeDB> o = (List<TribeContributeDB>)obj;

		if (o == null)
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

		// The new value is read from slot 3, and slot 2 is never read. List<T> rejects a Capacity
		// below Count with ArgumentOutOfRangeException, so setting 0 on a three-element list fails
		// rather than truncating it.
		o.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// The count of 2 includes the list itself, so the Lua call passes exactly one item. Any
		// other count is rejected before the list is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
		// Add appends at the end and grows Capacity when Count reaches it. Duplicates are kept.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// Slot 2 must hold a .NET IEnumerable<TribeContributeDB> object. Its items are appended in
		// enumeration order.
		IEnumerable<TribeContributeDB> arg0 = (IEnumerable<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<TribeContributeDB>));
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// The read-only wrapper views this same list, so later Add or Remove calls through this
		// binding are visible through it.
		System.Collections.ObjectModel.ReadOnlyCollection<TribeContributeDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// There are three forms, chosen by count: item; item and comparer; start index, count,
		// item and comparer. The list must already be sorted by the same ordering for the result
		// to mean anything.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			// A miss returns the bitwise complement of the insertion point. For example, an item
			// that belongs between positions 1 and 2 returns ~2, which is -3.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			IComparer<TribeContributeDB> arg1 = (IComparer<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<TribeContributeDB>));
			// If arg1 is null, List<T> uses Comparer<TribeContributeDB>.Default.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			TribeContributeDB arg2 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 4, typeof(TribeContributeDB));
			IComparer<TribeContributeDB> arg3 = (IComparer<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<TribeContributeDB>));
			// Searches only arg1 elements starting at arg0. For example, BinarySearch(2, 3, x, c)
			// looks at positions 2, 3 and 4, and both a hit and a complemented miss refer to
			// positions in the whole list.
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.BinarySearch");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// Clear sets Count to 0 but leaves Capacity unchanged. TrimExcess afterwards releases the
		// storage.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
		// Equality uses the default equality comparer of TribeContributeDB. That is reference
		// identity unless the type overrides Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// The five-value form puts the source index before the array, unlike the other two forms,
		// where the array comes first.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB[] arg0 = LuaScriptMgr.GetArrayObject<TribeContributeDB>(L, 2);
			// The destination array must have room for all Count elements, or List<T> throws
			// ArgumentException.
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB[] arg0 = LuaScriptMgr.GetArrayObject<TribeContributeDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// arg1 is the start position in the destination array. For example, copying three
			// elements with arg1 = 2 needs an array of length at least 5.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			TribeContributeDB[] arg1 = LuaScriptMgr.GetArrayObject<TribeContributeDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies arg3 elements from list position arg0 into the array starting at arg2. For
			// example, CopyTo(1, arr, 0, 2) copies list items 1 and 2 into arr[0] and arr[1].
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.CopyTo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// Slot 2 may hold a Lua function or a .NET Predicate object. The type check below decides
		// which path builds arg0.
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			// The Lua function is wrapped in a delegate that captures L and runs synchronously
			// inside obj.Exists, once per element until one matches.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				// BeginPCall returns the stack mark that PCall, PopValues and EndPCall then use,
				// so the four calls must stay together and in this order for each element.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				// The 1 is the number of arguments pushed: the single element being tested.
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				// Only the first returned value is used, and the unboxing cast requires it to be a
				// bool. A Lua function that returns a number or nothing makes the cast throw
				// rather than count as false.
				return (System.Boolean)objs2[0];
			};
		}

		// Exists stops at the first element for which the predicate is true. On an empty list it
		// returns false without calling Lua.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Returns the first match, or the default value of TribeContributeDB when nothing matches.
		// That value is pushed to Lua as it is.
		TribeContributeDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// FindAll returns a new list object, so adding to or removing from it leaves obj
		// unchanged.
		List<TribeContributeDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// There are three forms, chosen by count: predicate; start index and predicate; start
		// index, count and predicate. The predicate is always the last argument, so its slot moves
		// from 2 to 4.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			Predicate<TribeContributeDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Returns -1 when no element matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<TribeContributeDB> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Searches from arg0 to the end of the list. For example, with five elements and arg0
			// = 3, only positions 3 and 4 are tested.
			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<TribeContributeDB> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Tests arg1 elements starting at arg0. If arg0 plus arg1 is greater than Count,
			// List<T> throws ArgumentOutOfRangeException.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.FindIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// FindLast scans from the end, so when there are two matches it returns the one at the
		// higher index.
		TribeContributeDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		// Uses the same argument layouts as FindIndex, but the search runs backward from the start
		// index.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			Predicate<TribeContributeDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<TribeContributeDB> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// arg0 is where the backward search begins. For example, with arg0 = 2, positions 2, 1
			// and 0 are tested in that order.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<TribeContributeDB> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<TribeContributeDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (a1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// Tests arg1 elements ending at arg0 and moving down. For example, FindLastIndex(4, 3,
			// p) checks positions 4, 3 and 2.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.FindLastIndex");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// Accepts an Action in the same two forms as the predicate methods, but the Lua wrapper
		// ignores whatever the function returns.
		Action<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Action<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				// No PopValues call is made, so no result type is checked. EndPCall still closes
				// the call begun by BeginPCall.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// List<T>.Enumerator is a struct, and it is pushed with Push rather than with PushObject
		// like the other object results.
		List<TribeContributeDB>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// GetRange copies arg1 elements starting at arg0 into a new list. For example, GetRange(1,
		// 2) on five elements returns items 1 and 2.
		List<TribeContributeDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			// Returns -1 when the item is absent. Equality works as in Contains.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches forward from arg1 to the end of the list.
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches arg2 elements starting at arg1.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.IndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TribeContributeDB arg1 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 3, typeof(TribeContributeDB));
		// Shifts the element at arg0 and all elements after it up by one. arg0 may equal Count to
		// append, while any larger index throws.
		obj.Insert(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<TribeContributeDB> arg1 = (IEnumerable<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<TribeContributeDB>));
		// Inserts the whole sequence before position arg0, keeping its order.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from arg1 down to position 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches arg2 elements backward, ending at arg1. For example, LastIndexOf(x, 5, 3)
			// looks at positions 5, 4 and 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.LastIndexOf");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		TribeContributeDB arg0 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 2, typeof(TribeContributeDB));
		// Removes only the first equal element and pushes false when none was found.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Pushes the number of elements removed. A Lua predicate is called once for every element.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Elements after arg0 move down by one, so removing index 0 twice removes the first two
		// original elements.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes arg1 elements starting at arg0. For example, RemoveRange(1, 2) on [a, b, c, d]
		// leaves [a, d].
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses arg1 elements starting at arg0. For example, Reverse(1, 3) on [a, b, c, d,
			// e] gives [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.Reverse");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// The two-value form is resolved by type: the Comparison branch is tested first and is the
		// one that handles Lua functions, and IComparer is tried only if it fails.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			// The default comparer requires TribeContributeDB to support comparison. Otherwise
			// List<T> throws InvalidOperationException.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<TribeContributeDB>), typeof(Comparison<TribeContributeDB>)))
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			Comparison<TribeContributeDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function value here is read with GetLuaObject and cast directly to
				 // Comparison.
				 arg0 = (Comparison<TribeContributeDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (a1, a2) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, a1);
					LuaScriptMgr.PushObject(L, a2);
					func.PCall(top, 2);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					// The Lua function must return a number: negative puts a1 first, zero means
					// equal, and positive puts a2 first. A boolean result, such as from a Lua
					// less-than test, becomes 1 or 0 through Convert.ToInt32, so a1 is never
					// reported as smaller.
					return Convert.ToInt32(objs2[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<TribeContributeDB>), typeof(IComparer<TribeContributeDB>)))
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			IComparer<TribeContributeDB> arg0 = (IComparer<TribeContributeDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			IComparer<TribeContributeDB> arg2 = (IComparer<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<TribeContributeDB>));
			// Sorts only arg1 elements starting at arg0, using the given comparer.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<TribeContributeDB>.Sort");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		TribeContributeDB[] o = obj.ToArray();
		// The array is a snapshot pushed with PushArray. Changing the list afterwards does not
		// change it.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		// Shrinks Capacity toward Count, which undoes the extra room left by growth or by Clear.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		Predicate<TribeContributeDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<TribeContributeDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<TribeContributeDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (a1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, a1);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Returns true for an empty list and stops at the first element for which the predicate is
		// false.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Index 0 is the first element. A negative index, or one equal to Count, throws
		// ArgumentOutOfRangeException, so a Lua loop from 1 to Count must subtract one.
		TribeContributeDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<TribeContributeDB> obj = (List<TribeContributeDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<TribeContributeDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TribeContributeDB arg1 = (TribeContributeDB)LuaScriptMgr.GetNetObject(L, 3, typeof(TribeContributeDB));
		// Replaces an existing element only. Assigning at index Count throws instead of appending,
		// so use Add to append.
		obj[arg0] = arg1;
		return 0;
	}
}
