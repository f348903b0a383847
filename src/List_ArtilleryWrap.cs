/*
 * Exposes a .NET List<Artillery> to Lua scripts. Register builds a table of named callbacks and
 * two properties, then hands it to LuaScriptMgr.RegisterLib under the Lua name "List_Artillery".
 * Each callback receives only the Lua state pointer and reads its arguments from the Lua stack,
 * where slot 1 holds the list for every instance member. It forwards the arguments to the matching
 * List<Artillery> member, pushes any result back and returns how many values it pushed. Members
 * with several .NET overloads choose one by the number of Lua arguments, and a plain Lua function
 * given where a predicate, action or comparison is expected is wrapped in a delegate that calls
 * back into Lua for each element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Holds only static state and callbacks; no per-list data lives here, because every call fetches
/// its list from the Lua stack.
/// </summary>
public class List_ArtilleryWrap
{
	/// <summary>
	/// Cached Type of List&lt;Artillery&gt;, which GetClassType pushes to Lua unchanged.
	/// </summary>
	static Type classType = typeof(List<Artillery>);

	/// <summary>
	/// Has to run once per Lua state before scripts use "List_Artillery". The strings in the two
	/// tables below are the names Lua code calls, so renaming an entry changes the script-facing
	/// API without touching the .NET method it points at.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: "get_Item" and "set_Item" carry the list indexer, and "New" maps to the
		// constructor callback rather than to a List member.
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
			new LuaMethod("New", _CreateList_Artillery),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table of getter and setter pairs. Count gets a null setter, so Lua can only
		// read it, while Capacity can be both read and written.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the methods and properties, with typeof(object) given as the base type.
		LuaScriptMgr.RegisterLib(L, "List_Artillery", typeof(List<Artillery>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Chooses a List&lt;Artillery&gt; constructor from the arguments Lua passed: none, one number
	/// used as the capacity, or one enumerable of Artillery. Any other combination reports a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_Artillery(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the list starts empty with the default capacity.
		if (count == 0)
		{
			System.Collections.Generic.List<Artillery> obj = new System.Collections.Generic.List<Artillery>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// The number check runs before the enumerable check, so a single number always selects
			// this constructor. The value is truncated by the int cast, so 10.7 gives capacity 10,
			// and a negative value makes List throw ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<Artillery> obj = new System.Collections.Generic.List<Artillery>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<Artillery>)))
		{
			// The List constructor copies the elements of the given sequence, so later changes to
			// the source do not reach the new list.
			System.Collections.Generic.IEnumerable<Artillery> arg0 = (System.Collections.Generic.IEnumerable<Artillery>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<Artillery>));
			System.Collections.Generic.List<Artillery> obj = new System.Collections.Generic.List<Artillery>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for two or more arguments, or for one argument that is neither a number nor an
		// enumerable of Artillery.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for Capacity. It reads the list with GetLuaObject instead of GetNetObjectSelf, so a
	/// missing list can be reported with a message that names the member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<Artillery> obj = (List<Artillery>)o;

		// When GetLuaObject gives null, the message depends on the Lua type in slot 1: a table is
		// reported as lacking the member, and any other type as indexing a nil value.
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

		// Capacity is the size of the backing storage and is at least Count. For example, a list
		// created with New(8) that holds 3 items reports 8 here and 3 from Count.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Getter for Count, with the same null handling as get_Capacity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<Artillery> obj = (List<Artillery>)o;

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

		// Count is the number of stored elements, not the number of allocated slots.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	/// <summary>
	/// Setter for Capacity, with the same null handling as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		List<Artillery> obj = (List<Artillery>)o;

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

		// The new value is read from slot 3, not slot 2. List throws ArgumentOutOfRangeException
		// when the value is below Count, and setting it equal to Count drops the spare slots.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Wraps List.Add; CheckArgsCount requires exactly two values, the list and the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf reads the receiving list from slot 1, and every instance method below
		// starts the same way.
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of the sequence in slot 2 at the end of the list, in enumeration
	/// order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		IEnumerable<Artillery> arg0 = (IEnumerable<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<Artillery>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a ReadOnlyCollection that wraps this list. The wrapper shows later Add or Remove
	/// calls made on the list, but it cannot change the list itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		ReadOnlyCollection<Artillery> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Picks the BinarySearch overload by argument count: 2 is (item), 3 is (item, comparer) and 5
	/// is (index, count, item, comparer). Four arguments are not accepted. The list has to be
	/// sorted by the same ordering for the result to mean anything.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			// A hit yields the element's index. A miss yields the bitwise complement of the
			// insertion point, so an item that belongs between indexes 0 and 1 gives ~1 = -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			IComparer<Artillery> arg1 = (IComparer<Artillery>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<Artillery>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// In the five-argument form the search covers count elements starting at index, with
			// the item in slot 4 and the comparer in slot 5.
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Artillery arg2 = (Artillery)LuaScriptMgr.GetNetObject(L, 4, typeof(Artillery));
			IComparer<Artillery> arg3 = (IComparer<Artillery>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<Artillery>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Reached for any argument count other than 2, 3 or 5.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Dispatches CopyTo by argument count. With 2 arguments everything is copied to the start of
	/// the array, 3 adds a start offset in the array, and 5 is (source index, array, array index,
	/// count).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			// GetArrayObject reads slot 2 as an Artillery array. The array has to be long enough,
			// or List throws ArgumentException.
			Artillery[] arg0 = LuaScriptMgr.GetArrayObject<Artillery>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery[] arg0 = LuaScriptMgr.GetArrayObject<Artillery>(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Artillery[] arg1 = LuaScriptMgr.GetArrayObject<Artillery>(L, 3);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Pushes whether any element matches the predicate given in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// Slot 2 may already hold a .NET Predicate<Artillery>; only an actual Lua function takes
		// the wrapping branch below.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			// Keeps a reference to the Lua function so that the delegate can call it for each
			// element during the scan.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				// The value returned by BeginPCall is passed on to PCall, PopValues and EndPCall,
				// so these four calls belong together for each element. The element is pushed as
				// the only argument.
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				// Only the first returned value is used, and it is unboxed to bool. The Lua
				// function therefore has to return true or false, because any other value makes
				// the cast fail.
				return (System.Boolean)objs2[0];
			};
		}

		// Exists stops at the first element for which the predicate returns true, so the Lua
		// function may run for fewer than Count elements.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the first matching element, or the default value of Artillery when nothing matches.
	/// The predicate in slot 2 is handled as in Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (System.Boolean)objs2[0];
			};
		}

		Artillery o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the same predicate handling as Exists and gathers every match into a new
	/// List&lt;Artillery&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (System.Boolean)objs2[0];
			};
		}

		// The result is a separate list, so removing items from it in Lua leaves obj unchanged.
		System.Collections.Generic.List<Artillery> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by argument count: 2 is (predicate), 3 is (startIndex, predicate) and 4 is
	/// (startIndex, count, predicate). The predicate is always the last argument and is wrapped the
	/// same way as in Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			System.Predicate<Artillery> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			// Yields the zero-based index of the first match, or -1 when nothing matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<Artillery> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<Artillery> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Works like Find but scans from the end, pushing the last matching element or the default
	/// value of Artillery.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (System.Boolean)objs2[0];
			};
		}

		Artillery o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the same argument forms as FindIndex, but the search runs backward from startIndex.
	/// For example, (4, 3, pred) checks indexes 4, 3 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			System.Predicate<Artillery> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			// Yields the index of the last match, or -1 when nothing matches.
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<Artillery> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<Artillery> arg2 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<Artillery>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top2, 1);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					return (System.Boolean)objs3[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Calls the action in slot 2 once for each element, in order. A Lua function is wrapped as the
	/// predicates are, but its results are discarded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Action<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				// There is no PopValues call here, so the callback's return values are never read
				// before EndPCall.
				func.EndPCall(top1);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a List&lt;Artillery&gt;.Enumerator. Calling MoveNext on it after the list has been
	/// modified throws InvalidOperationException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Collections.Generic.List<Artillery>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a new list holding count elements starting at index, taken from slots 2 and 3. For
	/// example, GetRange(1, 2) on five items gives the items at indexes 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// List throws when either number is negative or when index plus count exceeds Count.
		List<Artillery> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// IndexOf overloads: (item), (item, startIndex) and (item, startIndex, count). The item always
	/// sits in slot 2 and the numbers follow it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches forward through count elements from startIndex; for example, (x, 2, 3)
			// examines indexes 2, 3 and 4.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Inserts the item from slot 3 at the zero-based index from slot 2. An index equal to Count
	/// appends the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Artillery arg1 = (Artillery)LuaScriptMgr.GetNetObject(L, 3, typeof(Artillery));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts all elements of the sequence at the given index, and later elements move up by the
	/// number inserted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<Artillery> arg1 = (IEnumerable<Artillery>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<Artillery>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Takes the same argument forms as IndexOf, but the search runs backward from startIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// With (x, 5, 3) the backward search covers indexes 5, 4 and 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Removes the first element equal to the argument and pushes true, or pushes false when no
	/// such element was found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Artillery arg0 = (Artillery)LuaScriptMgr.GetNetObject(L, 2, typeof(Artillery));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element for which the predicate returns true and pushes how many were removed.
	/// The predicate is wrapped as in Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (System.Boolean)objs2[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at the zero-based index in slot 2, and later elements move down by one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes count elements starting at index. For example, (1, 2) on five items removes indexes
	/// 1 and 2 and leaves three items.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Accepts one argument to reverse the whole list, or three to reverse count elements starting
	/// at index. Any other count reports a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.Reverse");
		return 0;
	}

	/// <summary>
	/// Sort overloads: 1 argument uses the default comparer, 2 takes either a comparison or a
	/// comparer, and 4 is (index, count, comparer).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			// Uses Comparer<Artillery>.Default, which throws InvalidOperationException when the
			// elements cannot be compared.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<Artillery>), typeof(System.Comparison<Artillery>)))
		{
			// CheckTypes is given two types starting at slot 1, so this branch needs the list in
			// slot 1 and a Comparison<Artillery> in slot 2. It is tested before the IComparer
			// branch.
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			System.Comparison<Artillery> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				// A value in slot 2 that is not a function is taken as an existing .NET Comparison
				// delegate.
				arg0 = (System.Comparison<Artillery>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				// The wrapped comparison pushes both elements and calls the Lua function with two
				// arguments. A Lua result of -0.5 becomes -1, 0 stays 0, and 7 becomes 1.
				arg0 = (param0, param1) =>
				{
					int top2 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top2, 2);
					object[] objs3 = func.PopValues(top2);
					func.EndPCall(top2);
					// The returned Lua number is converted and reduced to its sign.
					return Math.Sign(Convert.ToDouble(objs3[0]));
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<Artillery>), typeof(System.Collections.Generic.IComparer<Artillery>)))
		{
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			// Second two-argument form: slot 2 holds a .NET IComparer<Artillery>, which is read
			// with GetLuaObject.
			System.Collections.Generic.IComparer<Artillery> arg0 = (System.Collections.Generic.IComparer<Artillery>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// Sorts only count elements starting at index, using the comparer from slot 4;
			// elements outside that range keep their order.
			List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<Artillery> arg2 = (System.Collections.Generic.IComparer<Artillery>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<Artillery>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<Artillery>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		// ToArray copies the elements into a new array, so the pushed array does not change when
		// the list changes later.
		Artillery[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity toward Count. List may leave the capacity unchanged when little space would
	/// be saved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes true when the predicate holds for every element, and stops at the first false. An
	/// empty list gives true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		System.Predicate<Artillery> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<Artillery>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<Artillery>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				return (System.Boolean)objs2[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer read for Lua. The index in slot 2 is zero-based as in .NET, so the first element is
	/// get_Item(0), not get_Item(1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// An index below 0, or at or above Count, makes List throw ArgumentOutOfRangeException. A
		// value of 1.9 reads element 1, because the int cast truncates it.
		Artillery o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer write: the value in slot 3 replaces the element at the zero-based index in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<Artillery> obj = (List<Artillery>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<Artillery>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Artillery arg1 = (Artillery)LuaScriptMgr.GetNetObject(L, 3, typeof(Artillery));
		// The indexer cannot append, so the index has to be below Count; use Add or Insert to grow
		// the list.
		obj[arg0] = arg1;
		return 0;
	}
}
