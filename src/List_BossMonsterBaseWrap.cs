/*
 * Exposes System.Collections.Generic.List<BossMonsterBase> to Lua scripts. Register builds a table
 * of named static callbacks plus the Capacity and Count properties and hands them to
 * LuaScriptMgr.RegisterLib under the Lua name List_BossMonsterBase. Each callback follows the Lua
 * C-function convention: it reads its arguments from the Lua stack with the list itself in slot 1,
 * calls the matching List method, pushes any result and returns how many values it pushed. Methods
 * with several .NET overloads pick one by the number of stack values, and by argument types where
 * counts collide, raising a Lua error when nothing matches. Where a predicate, action or
 * comparison is expected, a Lua function is wrapped in a C# delegate that calls back into Lua
 * while the List method runs; any other value is read as an existing .NET delegate or comparer.
 */
using LuaInterface;

public class List_BossMonsterBaseWrap
{
	public List_BossMonsterBaseWrap()
	{
	}

	/// <summary>
	/// Type object handed back to Lua by GetClassType; it is the closed generic
	/// List&lt;BossMonsterBase&gt;, not this wrapper class.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<BossMonsterBase>);

	/// <summary>
	/// Must run against a Lua state before scripts use List_BossMonsterBase; the callbacks below
	/// keep no state of their own, so everything they need comes from L on each call.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a callback; "New" maps to the constructor
		// wrapper, and get_Item and set_Item expose the indexer as ordinary methods taking a
		// zero-based index.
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
			new LuaMethod("New", _CreateList_BossMonsterBase),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Properties become fields with getter and setter callbacks; Count passes null as its
		// setter, so Lua can read it but cannot assign it through this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};
		
		// Scripts reach everything through the Lua name given here and the name strings in regs
		// and fields, so renaming any of them changes the script-facing API.
		LuaScriptMgr.RegisterLib(L, "List_BossMonsterBase", typeof(System.Collections.Generic.List<BossMonsterBase>), regs, fields, typeof(object));
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks each static callback so ahead-of-time compiled runtimes can
	/// produce a native entry point that Lua can call into.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_BossMonsterBase(System.IntPtr L)
	{
		// lua_gettop gives how many arguments Lua passed; the constructor has no self slot, so
		// every value counts as an argument.
		int count = LuaDLL.lua_gettop(L);

		// No arguments builds an empty list with default capacity.
		if (count == 0)
		{
			var obj = new System.Collections.Generic.List<BossMonsterBase>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			var arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			var obj = new System.Collections.Generic.List<BossMonsterBase>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<BossMonsterBase>)))
		{
			var arg0 = (System.Collections.Generic.IEnumerable<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<BossMonsterBase>));
			var obj = new System.Collections.Generic.List<BossMonsterBase>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for two or more arguments or for a single argument of any other type; luaL_error
		// raises a Lua error in the calling script.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the shared classType field; nothing is read from the stack, so any arguments are
		// ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// The getter reads only slot 1; when that slot holds no wrapped list the result is null,
		// which the branch below turns into a readable Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)o;
		
		if (obj == null)
		{
			// The message depends on what was indexed: a plain Lua table gets "unknown member
			// name", anything else, including nil, gets the nil-index message.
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
		// Capacity is the allocated size and is at least Count; it grows when Add finds the list
		// full and only shrinks through the Capacity setter or TrimExcess.
		LuaScriptMgr.Push(L, obj.Capacity);
		
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)o;
		
		// Same null handling as get_Capacity, with Count in the messages so script errors name the
		// member actually read.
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
		// Count is the number of stored elements, not the capacity; valid indexes for get_Item and
		// set_Item run from 0 to Count - 1.
		LuaScriptMgr.Push(L, obj.Count);
		
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)o;
		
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
		// The new value is taken from slot 3 while slot 2 is left unread; a value below Count
		// makes List throw ArgumentOutOfRangeException, and a value equal to Count leaves no spare
		// room.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		
		// Returns 0 because a setter pushes nothing back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// Expects the list and one item; the item is appended at index Count, and Capacity grows
		// first when the list is full.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
		// List accepts duplicates, so the same boss object can be stored more than once.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Collections.Generic.IEnumerable<BossMonsterBase> arg0 = (System.Collections.Generic.IEnumerable<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<BossMonsterBase>));
		// Elements from the enumerable in slot 2 are appended in enumeration order after the
		// existing elements.
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// The read-only collection is a live view over the same list, not a copy, so later Add or
		// Remove calls from Lua show through it.
		System.Collections.ObjectModel.ReadOnlyCollection<BossMonsterBase> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// The overload is chosen by argument count alone: 2 searches with the default comparer, 3
		// adds a comparer, 5 searches a sub-range; 4 has no branch and falls to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			// The list must already be sorted by the same ordering; a missing item gives the
			// bitwise complement of its insertion point, so an item that belongs at index 2 yields
			// ~2, which is -3.
			System.Int32 o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Collections.Generic.IComparer<BossMonsterBase> arg1 = (System.Collections.Generic.IComparer<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<BossMonsterBase>));
			System.Int32 o = obj.BinarySearch(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// Five values map to (index, count, item, comparer): BinarySearch(0, 3, x, c) examines
			// only elements 0 through 2.
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			BossMonsterBase arg2 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 4, typeof(BossMonsterBase));
			System.Collections.Generic.IComparer<BossMonsterBase> arg3 = (System.Collections.Generic.IComparer<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<BossMonsterBase>));
			System.Int32 o = obj.BinarySearch(arg0,arg1,arg2,arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// Removes all elements and sets Count to 0 but leaves Capacity unchanged.
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
		// Equality is decided by EqualityComparer<BossMonsterBase>.Default, that is by
		// BossMonsterBase's own Equals.
		System.Boolean o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		// Counts map as: 2 copies everything into the array from its index 0, 3 adds the array
		// start index, 5 maps to (sourceIndex, array, arrayIndex, count).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			// GetArrayObject converts slot 2 to a BossMonsterBase array that receives the
			// elements; it needs room for all Count elements from the start index or List throws.
			BossMonsterBase[] arg0 = LuaScriptMgr.GetArrayObject<BossMonsterBase>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase[] arg0 = LuaScriptMgr.GetArrayObject<BossMonsterBase>(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0,arg1);
			return 0;
		}
		else if (count == 5)
		{
			// Example: CopyTo(1, arr, 0, 2) writes list elements 1 and 2 into arr[0] and arr[1].
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			BossMonsterBase[] arg1 = LuaScriptMgr.GetArrayObject<BossMonsterBase>(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0,arg1,arg2,arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// The predicate comes from slot 2: a Lua function is wrapped below, any other value is
		// fetched as a ready-made Predicate.
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The wrapper captures func and L and runs synchronously inside List.Exists, once per
			// element until one passes: BeginPCall marks the stack top, the element is pushed as
			// the single argument, PCall runs the function and PopValues collects its results
			// above the mark before EndPCall.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				// The first result is unboxed straight to bool, so the Lua function must return a
				// boolean; truthy values such as 1 are not converted.
				return (System.Boolean)objs2[0];
			};
		}

		// Exists stops at the first element the predicate accepts; on an empty list the predicate
		// never runs and false is pushed.
		System.Boolean o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Same Lua callback wrapper as in Exists; Find calls it element by element from index
			// 0 and stops at the first true.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Returns the first match, or null when nothing matches, and that null is what PushObject
		// receives.
		BossMonsterBase o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// FindAll calls the predicate on every element and returns a new list, so Lua gets a
		// separate List<BossMonsterBase> whose changes do not affect obj.
		System.Collections.Generic.List<BossMonsterBase> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		// Counts 2, 3 and 4 map to (match), (startIndex, match) and (startIndex, count, match);
		// the predicate always sits in the last slot, which is why each branch inspects a
		// different slot for a Lua function.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Predicate<BossMonsterBase> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			// The result is the zero-based index of the first match, or -1 when none is found.
			System.Int32 o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<BossMonsterBase> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs3 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs3[0];
				};
			}

			// Searches from startIndex to the end: with startIndex 2 on a five-element list,
			// indexes 2, 3 and 4 are tested.
			System.Int32 o = obj.FindIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<BossMonsterBase> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs4 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs4[0];
				};
			}

			// Tests count elements from startIndex: FindIndex(1, 2, p) checks only indexes 1 and
			// 2.
			System.Int32 o = obj.FindIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// Scans from the last element toward the first and returns the first match it meets, or
		// null.
		BossMonsterBase o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		// Same count-to-overload mapping as FindIndex, but each search runs backward.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Predicate<BossMonsterBase> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs2[0];
				};
			}

			System.Int32 o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<BossMonsterBase> arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs3 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs3[0];
				};
			}

			// Searches backward from startIndex to 0: FindLastIndex(3, p) tests indexes 3, 2, 1
			// and 0 in that order.
			System.Int32 o = obj.FindLastIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<BossMonsterBase> arg2 = null;
			LuaTypes funcType4 = LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<BossMonsterBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs4 = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs4[0];
				};
			}

			// The range ends at startIndex and extends count elements backward: on five elements,
			// FindLastIndex(4, 2, p) tests indexes 4 and 3.
			System.Int32 o = obj.FindLastIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Action<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Action wrapper: same call sequence as the predicate wrappers, except that results
			// are never read, so any value the Lua function returns is ignored.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Calls the action for each element from index 0 upward; nothing is pushed, so Lua
		// receives no result.
		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Collections.Generic.List<BossMonsterBase>.Enumerator o = obj.GetEnumerator();
		// The cast boxes the struct enumerator, so Lua holds one object whose MoveNext and Current
		// advance shared state; it becomes invalid once the list is modified.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Creates a new list holding references to the same elements: GetRange(1, 2) on five
		// elements copies elements 1 and 2, and an index plus count past Count throws
		// ArgumentException.
		System.Collections.Generic.List<BossMonsterBase> o = obj.GetRange(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Counts 2, 3 and 4 map to (item), (item, index) and (item, index, count); the item comes
		// first here, unlike FindIndex where the predicate comes last.
		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches forward from index to the end and pushes -1 when the item is absent.
			System.Int32 o = obj.IndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements starting at index: IndexOf(x, 2, 2) checks indexes 2 and 3.
			System.Int32 o = obj.IndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BossMonsterBase arg1 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 3, typeof(BossMonsterBase));
		// Index may run from 0 through Count; inserting at 2 shifts the former elements 2 onward
		// up by one, and an index equal to Count appends.
		obj.Insert(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<BossMonsterBase> arg1 = (System.Collections.Generic.IEnumerable<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<BossMonsterBase>));
		// Inserts the whole sequence at index as one block in its own order; later elements shift
		// up by its length.
		obj.InsertRange(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Same count-to-overload mapping as IndexOf, but each search runs backward.
		if (count == 2)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index down to 0: LastIndexOf(x, 3) checks indexes 3, 2, 1 and 0.
			System.Int32 o = obj.LastIndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The range ends at index and covers count elements backward: LastIndexOf(x, 4, 2)
			// checks indexes 4 and 3.
			System.Int32 o = obj.LastIndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		BossMonsterBase arg0 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 2, typeof(BossMonsterBase));
		// Removes only the first equal element and pushes whether anything was removed, so a
		// duplicated boss needs one call per copy.
		System.Boolean o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		// The predicate is called once per element, and the number of elements removed is pushed.
		System.Int32 o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Zero-based; later elements shift down by one, so removing while walking forward by index
		// skips the element after each removal.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count elements starting at index: RemoveRange(1, 2) on [a, b, c, d] leaves [a,
		// d].
		obj.RemoveRange(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		// Only 1 or 3 values are accepted, for the whole list or (index, count); Reverse(1, 3) on
		// [a, b, c, d, e] gives [a, d, c, b, e].
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0,arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		// With one value the default comparer is used, which needs BossMonsterBase to be
		// comparable or List throws InvalidOperationException; the sort is not stable, so equal
		// elements may change order.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<BossMonsterBase>), typeof(System.Comparison<BossMonsterBase>)))
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Comparison<BossMonsterBase> arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 // A value that is not a Lua function is read with GetLuaObject and cast directly
				 // to Comparison<BossMonsterBase>.
				 arg0 = (System.Comparison<BossMonsterBase>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer receives two elements and must return a negative number, zero
				// or a positive number; Sort calls it many times, always synchronously within this
				// call.
				arg0 = (param0, param1) => 
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					// A Lua number arrives as Int32 or as Double depending on PopValues; either is
					// converted.
					return System.Convert.ToInt32(objs2[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<BossMonsterBase>), typeof(System.Collections.Generic.IComparer<BossMonsterBase>)))
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			System.Collections.Generic.IComparer<BossMonsterBase> arg0 = (System.Collections.Generic.IComparer<BossMonsterBase>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
			// Four values map to (index, count, comparer) and sort only that slice: Sort(0, 3, c)
			// reorders elements 0 to 2 and leaves the rest in place.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<BossMonsterBase> arg2 = (System.Collections.Generic.IComparer<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<BossMonsterBase>));
			obj.Sort(arg0,arg1,arg2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<BossMonsterBase>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// Copies the elements into a new array in list order, so later list changes do not reach
		// the array pushed to Lua.
		BossMonsterBase[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// May lower Capacity toward Count to release unused storage; Count and the elements are
		// unchanged.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		System.Predicate<BossMonsterBase> arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<BossMonsterBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<BossMonsterBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs2[0];
			};
		}

		System.Boolean o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		// The index goes to the indexer unchanged, so it is zero-based: the first element is
		// get_Item(0), and an index of Count or more throws ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BossMonsterBase o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<BossMonsterBase> obj = (System.Collections.Generic.List<BossMonsterBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BossMonsterBase>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BossMonsterBase arg1 = (BossMonsterBase)LuaScriptMgr.GetNetObject(L, 3, typeof(BossMonsterBase));
		// Replaces an existing slot only; an index equal to Count does not append but throws, so
		// growing the list needs Add or Insert.
		obj[arg0] = arg1;
		return 0;
	}
}
