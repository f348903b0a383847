/*
 * Exposes System.Collections.Generic.List<CopiesDB> to Lua scripts. Register builds a table of
 * named callbacks plus two property accessors and hands them to LuaScriptMgr.RegisterLib under the
 * name List_CopiesDB. Each callback follows the Lua C-function contract: it reads its arguments
 * from the stack of state L, with slot 1 holding the list itself for instance calls, calls the
 * matching List<CopiesDB> member, pushes any result and returns how many values it pushed. Methods
 * with several .NET overloads pick one from the lua_gettop argument count and raise a Lua error
 * for any other count. Where a .NET delegate is expected, a Lua function is wrapped in a C# lambda
 * that calls back into the same Lua state for each element the list visits.
 */
using LuaInterface;

public class List_CopiesDBWrap
{
	/// <summary>
	/// Nothing to initialise here, because every member of this class is static and is reached
	/// through the callbacks that Register passes to Lua.
	/// </summary>
	public List_CopiesDBWrap()
	{
	}

	/// <summary>
	/// Cached Type for the closed generic list, computed once when the class initialises and
	/// returned to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<CopiesDB>);

	/// <summary>
	/// Must run against a Lua state before scripts can use List_CopiesDB. It is the only place that
	/// links the Lua-visible names to the private callbacks below, so a callback left out of these
	/// arrays cannot be reached from Lua.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The strings are the names scripts call, and each maps to one callback. Renaming a C#
		// method only needs this table updated, but changing a string breaks every script that
		// uses the old name. New is mapped to _CreateList_CopiesDB rather than to a same-named
		// method.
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
			new LuaMethod("New", _CreateList_CopiesDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Properties are registered as getter/setter pairs. Count passes null as its setter, so it
		// is read-only from Lua, while Capacity can be both read and assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};


		// Registers the library under the name List_CopiesDB, tagged with the concrete
		// List<CopiesDB> type and with object as its base type.
		LuaScriptMgr.RegisterLib(L, "List_CopiesDB", typeof(System.Collections.Generic.List<CopiesDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a native callback so it can be passed to the Lua runtime
	/// as a function pointer under ahead-of-time compilation. Every callback in this class carries
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateList_CopiesDB(System.IntPtr L)
	{
		// The stack height alone picks the constructor overload, so zero values means an empty
		// list with the default capacity.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<CopiesDB> obj = new System.Collections.Generic.List<CopiesDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The number check runs before the sequence check. New(10) therefore creates an empty
			// list with Capacity 10 and Count 0, instead of trying to treat the number as a
			// sequence.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<CopiesDB> obj = new System.Collections.Generic.List<CopiesDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<CopiesDB>)))
		{
			// The constructor copies the elements of the given sequence into the new list, so
			// later changes to the source sequence do not show up in it.
			System.Collections.Generic.IEnumerable<CopiesDB> arg0 = (System.Collections.Generic.IEnumerable<CopiesDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<CopiesDB>));
			System.Collections.Generic.List<CopiesDB> obj = new System.Collections.Generic.List<CopiesDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other shape is reported as a Lua error, such as two arguments, or a single
			// argument that is neither a number nor a CopiesDB sequence.
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type rather than evaluating typeof on each request.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		// Unlike the method callbacks, the property accessors fetch slot 1 with GetLuaObject, cast
		// it directly, and then check for null themselves to choose an error message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)o;

		// A null list from slot 1 gets one of two error texts. A Lua table is reported as lacking
		// a member named Capacity, and any other value, such as nil, is reported as indexing a nil
		// value.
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

		// Capacity is the size of the internal buffer and is never less than Count. A list built
		// with New(10) that then receives three items reads 10 here, while Count reads 3.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		// Uses the same lookup and error handling as get_Capacity. Only the member name in the
		// messages and the property pushed differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)o;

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

		// Count is the number of stored items, so the valid indices for get_Item, set_Item and
		// RemoveAt run from 0 to Count - 1.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		// Uses the same receiver lookup and null handling as the getters. The new value is read
		// from stack slot 3, and slot 2 is not read by this setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)o;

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

		// A Capacity below the current Count makes List<T> throw ArgumentOutOfRangeException. With
		// 3 items, assigning 2 fails, while assigning 3 shrinks the buffer to fit exactly.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{

		// CheckArgsCount demands exactly two stack values, the list in slot 1 and the item in slot
		// 2. Add must therefore be called with colon syntax or with the list passed explicitly as
		// the first argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Every instance callback below takes its receiver from slot 1 through GetNetObjectSelf
		// and casts it to List<CopiesDB>, so the real arguments start at slot 2.
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
		// Add places the item at index Count and grows the internal buffer first if Count has
		// reached Capacity.
		obj.Add(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Collections.Generic.IEnumerable<CopiesDB> arg0 = (System.Collections.Generic.IEnumerable<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<CopiesDB>));
		// Items are appended after the existing ones, in the order the sequence enumerates them.
		obj.AddRange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		// AsReadOnly returns a wrapper over this same list, not a copy. Lua sees later Add or
		// Remove calls on obj through it, but cannot change the list through the wrapper.
		System.Collections.ObjectModel.ReadOnlyCollection<CopiesDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		// Overloads by count. Two values are (self, item) with the default comparer, three add a
		// comparer, and five are (self, index, count, item, comparer). A count of four falls
		// through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			// The list must already be sorted by the same ordering. The result is the item's
			// index, or, when the item is absent, the bitwise complement of its insertion point:
			// searching for b in [a, c] yields ~1, which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			System.Collections.Generic.IComparer<CopiesDB> arg1 = (System.Collections.Generic.IComparer<CopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<CopiesDB>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			CopiesDB arg2 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 4, typeof(CopiesDB));
			System.Collections.Generic.IComparer<CopiesDB> arg3 = (System.Collections.Generic.IComparer<CopiesDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<CopiesDB>));
			// Searches only the count items starting at index, so index 2 with count 3 covers
			// positions 2 to 4. A found position is still reported relative to the whole list.
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.BinarySearch");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{

		// Clear sets Count to 0 but keeps Capacity. TrimExcess afterwards is what releases the
		// buffer.
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		obj.Clear();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
		// Contains does a linear scan with the default equality comparer for CopiesDB, so what
		// counts as a match depends on how CopiesDB defines Equals.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		// Count picks the overload. Two values copy everything to the start of the array, three
		// add a starting array index, and five are (self, index, array, arrayIndex, count), where
		// the source index comes before the array.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			// GetArrayObject turns slot 2 into a CopiesDB[]. The array needs room for Count items
			// from its start, or List<T> throws ArgumentException.
			CopiesDB[] arg0 = LuaScriptMgr.GetArrayObject<CopiesDB>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB[] arg0 = LuaScriptMgr.GetArrayObject<CopiesDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// With 3 items and a 5-slot array, arrayIndex 2 fills slots 2 to 4, while arrayIndex 3
			// throws because only two slots remain.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			CopiesDB[] arg1 = LuaScriptMgr.GetArrayObject<CopiesDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.CopyTo");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		// The predicate may arrive either as a .NET Predicate<CopiesDB> object or as a plain Lua
		// function, and only the Lua function needs wrapping.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			// The lambda closes over this call's state L and func. It is invoked synchronously for
			// each element while obj.Exists runs below, before this callback returns.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// Each element call follows the same order. BeginPCall returns a stack position,
				// the element is pushed, PCall(top, 1) runs the function with that single
				// argument, PopValues(top) collects its results, and EndPCall(top) closes the
				// call.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				// The first result is unboxed straight to bool, so the Lua function has to return
				// true or false. A number or nil makes the cast throw rather than count as false.
				return (System.Boolean)ret[0];
			};
		}

		// Exists stops calling the predicate at the first true result. On an empty list it returns
		// false without calling it at all.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		// The predicate is handled exactly as in Exists. Only the List call and the pushed result
		// differ.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)ret[0];
			};
		}

		// Find returns the first matching item in index order. When nothing matches it returns
		// default(CopiesDB), and that value is what gets pushed.
		CopiesDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)ret[0];
			};
		}

		// FindAll builds a new List<CopiesDB> holding the matches in their original order. It is
		// pushed as a separate object, so adding to or removing from it does not change obj.
		System.Collections.Generic.List<CopiesDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		// Count picks the search window. Two values scan the whole list, three start at a given
		// index, and four take a start index and a count. The predicate is always last, so its
		// slot moves from 2 to 4.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			System.Predicate<CopiesDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			// The index is zero-based as in .NET, so a match on the first element reports 0 and no
			// match reports -1.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<CopiesDB> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<CopiesDB> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			// Checks count items from the start index onward, so start 2 with count 3 checks
			// positions 2, 3 and 4. A window reaching past Count throws
			// ArgumentOutOfRangeException.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.FindIndex");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		// Scans from the last item backwards. The predicate is handled as in Exists.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)ret[0];
			};
		}

		// Pushes the last matching item, or default(CopiesDB) when none matches.
		CopiesDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		// Same argument layout as FindIndex, but every form searches backwards.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			System.Predicate<CopiesDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<CopiesDB> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<CopiesDB> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<CopiesDB>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L,param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)ret[0];
				};
			}

			// The start index is the end of a backward window, so start 4 with count 3 checks
			// positions 4, 3 and 2.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.FindLastIndex");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		// Accepts either a .NET Action<CopiesDB> or a Lua function, which is called once per item
		// in index order.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Action<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// No values are popped, so anything the Lua function returns is not read before
				// EndPCall.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		// List<T>.Enumerator is a struct. Casting it to IEnumerator boxes it once, so the object
		// Lua holds keeps its position across MoveNext calls instead of each call working on a
		// fresh copy.
		System.Collections.Generic.List<CopiesDB>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{

		// Expects (self, index, count) and returns a new list with those items. Index 1 with count
		// 2 on five items gives the items at 1 and 2, and index + count beyond Count throws
		// ArgumentException.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<CopiesDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		// Count picks the overload. Two values search all items, three start at a given index, and
		// four also limit how many items are scanned. Matching uses the default equality for
		// CopiesDB.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Scans arg2 items starting at arg1 and returns the absolute index of the first equal
			// item, or -1.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.IndexOf");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{

		// Expects (self, index, item). The index may equal Count, which appends, while anything
		// above Count throws ArgumentOutOfRangeException.
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CopiesDB arg1 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 3, typeof(CopiesDB));
		// Items at and after the index shift up by one, so inserting x at 0 into [a, b] gives [x,
		// a, b].
		obj.Insert(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<CopiesDB> arg1 = (System.Collections.Generic.IEnumerable<CopiesDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<CopiesDB>));
		// Inserts the whole sequence starting at arg0 and shifts the existing items after it. The
		// same 0 to Count range applies to the index.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		// Same argument layout as IndexOf, but the search runs backwards from the end or from the
		// given index.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The start index marks the end of a backward window, so start 5 with count 3 checks
			// positions 5, 4 and 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.LastIndexOf");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		CopiesDB arg0 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 2, typeof(CopiesDB));
		// Removes only the first equal item and pushes whether anything was removed. Removing
		// every copy takes repeated calls until it returns false.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)ret[0];
			};
		}

		// RemoveAll calls the predicate once per item and pushes how many items it removed, for
		// example 2 when two of five items match.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based and must be below Count, and the later items shift down by one.
		obj.RemoveAt(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count items starting at index, and index + count must not exceed Count. Index 3
		// with count 2 on four items throws ArgumentException.
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		// One value reverses the whole list, and three reverse only the count items from index.
		// Two values is not an accepted form.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// With index 1 and count 3, [a, b, c, d, e] becomes [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.Reverse");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		// Overloads by count and type. One value uses the default ordering, two take either a
		// Comparison or an IComparer, and four are (self, index, count, comparer).
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<CopiesDB>), typeof(System.Comparison<CopiesDB>)))
		{
			// The Comparison test runs before the IComparer test, so a second argument that passes
			// both checks is treated as a Comparison.
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			System.Comparison<CopiesDB> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function value is taken from slot 2 with GetLuaObject and cast straight
				 // to Comparison<CopiesDB>.
				 arg0 = (System.Comparison<CopiesDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					// The comparator's first result goes through Convert.ToInt32, which rounds to
					// the nearest integer with ties to even. A result of -0.4 or 0.5 becomes 0 and
					// marks the pair as equal, while -0.6 becomes -1.
					return System.Convert.ToInt32(ret[0]);
				};
			}

			// List<T>.Sort is not stable, so items that the comparator reports as equal may end up
			// in any relative order.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<CopiesDB>), typeof(System.Collections.Generic.IComparer<CopiesDB>)))
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			System.Collections.Generic.IComparer<CopiesDB> arg0 = (System.Collections.Generic.IComparer<CopiesDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<CopiesDB> arg2 = (System.Collections.Generic.IComparer<CopiesDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<CopiesDB>));
			// Sorts only the count items starting at index with the given comparer and leaves the
			// rest in place.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: List<CopiesDB>.Sort");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		// ToArray copies the items into a new array before PushArray sends it to Lua, so the list
		// and that array do not share storage.
		CopiesDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{

		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		// TrimExcess shrinks Capacity to Count only when the list fills less than about 90 percent
		// of its buffer. Otherwise it leaves Capacity unchanged.
		obj.TrimExcess();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		System.Predicate<CopiesDB> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<CopiesDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<CopiesDB>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L,param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)ret[0];
			};
		}

		// TrueForAll stops at the first item whose predicate returns false. For an empty list it
		// returns true without calling the predicate.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		// Expects (self, index), and the index is zero-based. On a three-item list, 0 is the first
		// item, 2 is the last, and 3 throws ArgumentOutOfRangeException. The int cast drops any
		// fraction, so 1.9 reads index 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CopiesDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<CopiesDB> obj = (System.Collections.Generic.List<CopiesDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<CopiesDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		CopiesDB arg1 = (CopiesDB)LuaScriptMgr.GetNetObject(L, 3, typeof(CopiesDB));
		// The indexer only replaces an item at an existing index and cannot append. Unlike with
		// Insert, index Count throws here.
		obj[arg0] = arg1;
		return 0;
	}
}
