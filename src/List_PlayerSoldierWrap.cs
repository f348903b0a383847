/*
 * Exposes List<PlayerSoldier> to Lua scripts by registering a table of static callbacks, each of
 * which reads its receiver and arguments from the Lua stack (position 1 is the list), calls the
 * matching List method and pushes any result back. Register must run before Lua code can use these
 * members, and New builds instances from Lua. Overloaded List methods share one callback that
 * picks an overload from the argument count, and sometimes from argument types. Where Lua passes a
 * function in place of a Predicate, Action or Comparison, a delegate is built that calls back into
 * Lua once per element while the List method runs.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class List_PlayerSoldierWrap
{
	/// <summary>
	/// Cached Type of the wrapped list, handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(List<PlayerSoldier>);

	/// <summary>
	/// Registers methods and properties under the Lua name List_PlayerSoldier, with typeof(object)
	/// as the base type; every callback below is reached only through these tables.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry maps a Lua member name to its callback; get_Item and set_Item serve indexing,
		// and New maps to the constructor callback.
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
			new LuaMethod("New", _CreateList_PlayerSoldier),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity gets both getter and setter, while Count passes null as its setter so Lua can
		// only read it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "List_PlayerSoldier", typeof(List<PlayerSoldier>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor callback: zero arguments give an empty list, one number gives a list with that
	/// starting capacity, and one enumerable of PlayerSoldier gives a list holding copies of its
	/// references in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_PlayerSoldier(System.IntPtr L)
	{
		// The number of values on the Lua stack is the only input used to choose an overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			List<PlayerSoldier> obj = new List<PlayerSoldier>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			List<PlayerSoldier> obj = new List<PlayerSoldier>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<PlayerSoldier>)))
		{
			IEnumerable<PlayerSoldier> arg0 = (IEnumerable<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<PlayerSoldier>));
			List<PlayerSoldier> obj = new List<PlayerSoldier>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any other argument shape, such as two arguments or one of another type, raises a Lua
		// error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type so Lua code can get the wrapped .NET type without an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Property getter: GetLuaObject reads position 1 and the result is cast straight to the list
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)arg0;

		// A null receiver raises a Lua error worded by what was passed: a Lua table gets an
		// unknown member message, while nil or any other value gets a nil-index message.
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

		// Capacity is the size of the backing storage, which is at least Count and grows as items
		// are added.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Count getter; it follows the same null handling as get_Capacity and pushes the number of
	/// items held.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)arg0;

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

	/// <summary>
	/// Capacity setter: the list is read from position 1 and the new value from position 3, while
	/// position 2 is never read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)arg0;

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

		// List throws ArgumentOutOfRangeException when the new capacity is smaller than Count,
		// e.g. setting 2 on a list holding 5 items.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one item at the end; the call needs exactly the list and the item, and nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of the sequence in order; the second argument has to come from the
	/// .NET side as an IEnumerable of PlayerSoldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		IEnumerable<PlayerSoldier> arg0 = (IEnumerable<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<PlayerSoldier>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a read-only wrapper over this same list, so later changes to the list show through
	/// it, but Lua cannot change the list via the wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		System.Collections.ObjectModel.ReadOnlyCollection<PlayerSoldier> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by count: 2 uses the default comparer, 3 adds an IComparer, and 5 searches count
	/// items from index with a comparer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			// The list has to be sorted already; when the item is missing the result is the
			// bitwise complement of its insertion point, e.g. searching between items 0 and 1
			// gives ~1 = -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			System.Collections.Generic.IComparer<PlayerSoldier> arg1 = (System.Collections.Generic.IComparer<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<PlayerSoldier>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			PlayerSoldier arg2 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 4, typeof(PlayerSoldier));
			System.Collections.Generic.IComparer<PlayerSoldier> arg3 = (System.Collections.Generic.IComparer<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<PlayerSoldier>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		// Removes all items; Count becomes 0, but Capacity is not reduced.
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Pushes true when an equal item is found; equality uses the item type's default equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Copies items into a .NET array read from the stack: 2 values copy to the start, 3 add a
	/// destination index, and 5 copy count items starting at a source index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			// The destination array must be large enough for the copied items, or List throws.
			PlayerSoldier[] arg0 = LuaScriptMgr.GetArrayObject<PlayerSoldier>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier[] arg0 = LuaScriptMgr.GetArrayObject<PlayerSoldier>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			PlayerSoldier[] arg1 = LuaScriptMgr.GetArrayObject<PlayerSoldier>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Pushes whether any item matches; the search stops at the first match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		// A non-function second argument is taken as a .NET Predicate from the stack; a Lua
		// function is wrapped instead.
		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
		}
		else
		{
			// Wraps the Lua function in a Predicate; it and L are captured and used while Exists
			// runs, one protected call per item checked.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				// Each call pushes one item, runs the function with one argument, reads its
				// returns and restores the stack from the saved top.
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top1, 1);
				object[] objs2 = func.PopValues(top1);
				func.EndPCall(top1);
				// The first returned value is cast directly to bool, so the Lua function must
				// return a boolean.
				return (bool)objs2[0];
			};
		}

		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the first item the predicate accepts, or the type's default value when none does; the
	/// predicate can be a Lua function or a .NET delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
				return (bool)objs2[0];
			};
		}

		PlayerSoldier o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Builds a new list with every matching item in the original order and pushes it to Lua as an
	/// object rather than a table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
				return (bool)objs2[0];
			};
		}

		List<PlayerSoldier> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by count: 2 searches the whole list, 3 searches from a start index to the end, and
	/// 4 searches count items from the start index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			Predicate<PlayerSoldier> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
					return (bool)objs3[0];
				};
			}

			// Pushes the zero-based index of the first match, or -1 when none is found.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			// Indexes passed from Lua are used as List indexes, so 0 names the first item.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<PlayerSoldier> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<PlayerSoldier>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) =>
				{
					int top3 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top3, 1);
					object[] objs4 = func.PopValues(top3);
					func.EndPCall(top3);
					return (bool)objs4[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<PlayerSoldier> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<PlayerSoldier>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) =>
				{
					int top4 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top4, 1);
					object[] objs5 = func.PopValues(top4);
					func.EndPCall(top4);
					return (bool)objs5[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Same shape as Find, but the last matching item is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
				return (bool)objs2[0];
			};
		}

		PlayerSoldier o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Mirrors FindIndex but searches backward, so for 3 and 4 arguments the index is where the
	/// backward search starts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			Predicate<PlayerSoldier> arg0 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 2);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
					return (bool)objs3[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<PlayerSoldier> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<PlayerSoldier>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 = (param0) =>
				{
					int top3 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top3, 1);
					object[] objs4 = func.PopValues(top3);
					func.EndPCall(top3);
					return (bool)objs4[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<PlayerSoldier> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<PlayerSoldier>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 = (param0) =>
				{
					int top4 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top4, 1);
					object[] objs5 = func.PopValues(top4);
					func.EndPCall(top4);
					return (bool)objs5[0];
				};
			}

			// With four arguments the search covers count items ending at startIndex, e.g.
			// startIndex 5 with count 3 checks items 5, 4 and 3.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Calls the action once per item in order; a Lua function is wrapped so each call passes one
	/// item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Action<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Action<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<PlayerSoldier>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 = (param0) =>
			{
				int top1 = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// Results of the Lua function are not read, and EndPCall restores the stack after
				// each call.
				func.PCall(top1, 1);
				func.EndPCall(top1);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// Hands Lua an enumerator over the list, which Lua advances by calling its methods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		List<PlayerSoldier>.Enumerator o = obj.GetEnumerator();
		// The cast boxes the struct enumerator, so Lua holds one shared boxed copy; List throws if
		// the list changes while it is being enumerated.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Pushes a new list with count items starting at index; the items are the same references, but
	/// the new list is separate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		List<PlayerSoldier> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by count: 2 searches the whole list, 3 searches from an index to the end, and 4
	/// searches count items from an index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Inserts the item at the given zero-based index; an index equal to Count appends it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PlayerSoldier arg1 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerSoldier));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts every element of the sequence at the index, keeping its order and moving later items
	/// up.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<PlayerSoldier> arg1 = (IEnumerable<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<PlayerSoldier>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Like IndexOf but searches backward; with 3 or 4 values, the third is where the backward
	/// search starts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Removes only the first equal item and pushes whether one was removed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		PlayerSoldier arg0 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 2, typeof(PlayerSoldier));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every item the predicate accepts and pushes how many were removed, e.g. 2 when two
	/// of five match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
				return (bool)objs2[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the item at the zero-based index and moves later items down by one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes count items starting at index, e.g. (1, 2) on five items leaves items 0, 3 and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Reverses the whole list with only the receiver, or count items starting at index with three
	/// values; any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.Reverse");
		return 0;
	}

	/// <summary>
	/// Sorts in place; one value uses the default comparer and four values sort count items from
	/// index with an IComparer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<PlayerSoldier>), typeof(System.Comparison<PlayerSoldier>)))
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			Comparison<PlayerSoldier> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// Here a non-function value is read with GetLuaObject and cast, not through
				// GetNetObject as in the predicate methods.
				arg0 = (Comparison<PlayerSoldier>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				// The Lua comparer gets both items and returns a number; Convert.ToInt32 turns it
				// into the sign List uses: negative, zero or positive.
				arg0 = (param0, param1) =>
				{
					int top1 = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top1, 2);
					object[] objs2 = func.PopValues(top1);
					func.EndPCall(top1);
					return Convert.ToInt32(objs2[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<PlayerSoldier>), typeof(System.Collections.Generic.IComparer<PlayerSoldier>)))
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			System.Collections.Generic.IComparer<PlayerSoldier> arg0 = (System.Collections.Generic.IComparer<PlayerSoldier>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<PlayerSoldier> arg2 = (System.Collections.Generic.IComparer<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<PlayerSoldier>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<PlayerSoldier>.Sort");
		return 0;
	}

	/// <summary>
	/// Copies the items into a new array and pushes it with PushArray, not PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		PlayerSoldier[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity toward Count when much of the storage is unused.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes true only when every item matches; an empty list gives true without calling the
	/// predicate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		Predicate<PlayerSoldier> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (Predicate<PlayerSoldier>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<PlayerSoldier>));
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
				return (bool)objs2[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer read: the index is used as given, zero-based, and one outside 0 to Count-1 makes
	/// List throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PlayerSoldier o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer write: replaces the item at an existing index; it cannot append, so index Count
	/// makes List throw.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<PlayerSoldier> obj = (List<PlayerSoldier>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<PlayerSoldier>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PlayerSoldier arg1 = (PlayerSoldier)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerSoldier));
		obj[arg0] = arg1;
		return 0;
	}
}
