/// <summary>
/// Exposes System.Collections.Generic.List&lt;ChargingDB&gt; to Lua scripts through a set of static
/// callbacks that Register publishes under the library name "List_ChargingDB". Each callback
/// follows the Lua C-function convention: it reads the list from stack slot 1 and any arguments
/// from the slots after it. It then calls the matching List&lt;ChargingDB&gt; member, pushes any
/// result, and returns how many values it pushed. Overloads are chosen mainly by argument count,
/// and New and Sort also check argument types. Lua functions given as predicates, actions or
/// comparisons are wrapped in delegates that call back into the same Lua state once per element.
/// </summary>
public class List_ChargingDBWrap
{
	public List_ChargingDBWrap() { }

	/// <summary>
	/// Cached closed generic type, handed to Lua by GetClassType so scripts can get the System.Type
	/// without resolving the generic name themselves.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.List<ChargingDB>);

	/// <summary>
	/// Must run against a live Lua state before scripts can call New or any member; it only builds
	/// the tables and passes them to LuaScriptMgr.RegisterLib.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Method table mapping each Lua-visible name to its callback; "New" is mapped to the
		// constructor wrapper and get_Item/set_Item expose the indexer as plain methods.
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
			new LuaMethod("New", _CreateList_ChargingDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table: Capacity has a getter and a setter, while Count passes null as its
		// setter so scripts can read it but the table offers no way to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the list type with typeof(object) as the base type, under the same name the
		// error messages below use apart from the angle brackets.
		LuaScriptMgr.RegisterLib(L, "List_ChargingDB", typeof(System.Collections.Generic.List<ChargingDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the method as a native callback of type LuaCSFunction, so the same
	/// static methods can be invoked from the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateList_ChargingDB(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, because a constructor call has
		// no self slot.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// With no arguments, an empty list with the default capacity is created and pushed as the
		// single result.
		if (count == 0)
		{
			System.Collections.Generic.List<ChargingDB> obj = new System.Collections.Generic.List<ChargingDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;					
		}		
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The Lua number is cast to int, which truncates toward zero, so 10.9 becomes a
			// capacity of 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<ChargingDB> obj = new System.Collections.Generic.List<ChargingDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;					
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<ChargingDB>)))
		{
			System.Collections.Generic.IEnumerable<ChargingDB> arg0 = (System.Collections.Generic.IEnumerable<ChargingDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<ChargingDB>));
			System.Collections.Generic.List<ChargingDB> obj = new System.Collections.Generic.List<ChargingDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;					
		}
		
		// Reached for two or more arguments or a single argument of another type; luaL_error
		// raises a Lua error and does not return normally.
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.New");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached Type object from classType; no arguments are read.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// Property getters read the target from slot 1 through GetLuaObject and check for null
		// themselves instead of using GetNetObjectSelf.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)o;

		// A null target gets one of two messages: a Lua table in slot 1 is reported as an unknown
		// member, and any other value as indexing nil.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				return LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the size of the internal buffer, which is at least Count; for example a list
		// built with New(16) holding 3 items reports 16 here and 3 from Count.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// Same lookup and null handling as get_Capacity, differing only in the property read and
		// the member name in the messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				return LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Pushes the number of stored elements, which is 0 for an empty list and is unaffected by
		// Capacity.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		// Setter callbacks receive the target in slot 1 and the new value in slot 3; slot 2 is not
		// read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)o;

		// The null checks mirror the getter so that a failed assignment gives the same messages as
		// a failed read.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
			
			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				return LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// The value is truncated to int before it is assigned; List throws
		// ArgumentOutOfRangeException if it is below Count, so assigning 2 to a list of 3 items
		// fails while assigning 3 trims the buffer to fit.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{				
		// CheckArgsCount(L, 2) expects exactly the list plus one argument; every fixed-arity
		// wrapper below calls it before reading any stack slot.
		LuaScriptMgr.CheckArgsCount(L, 2);		
		// GetNetObjectSelf fetches the list from slot 1, and the type name it is given is passed
		// along for reporting when slot 1 is not a usable list.
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// The element is read as a .NET object of type ChargingDB and appended at index Count.
		ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
		obj.Add(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 2);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// Any IEnumerable<ChargingDB>, including another wrapped list, is appended in its own
		// enumeration order.
		System.Collections.Generic.IEnumerable<ChargingDB> arg0 = (System.Collections.Generic.IEnumerable<ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<ChargingDB>));
		obj.AddRange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 1);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// The read-only collection is a wrapper over this same list, so later Add or Remove calls
		// through Lua show up in it.
		System.Collections.ObjectModel.ReadOnlyCollection<ChargingDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// Overloads are told apart only by stack size: 2 is (item), 3 is (item, comparer) and 5 is
		// (index, count, item, comparer); a count of 4 falls through to the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			// The list must already be sorted by the default comparer; a missing item returns the
			// bitwise complement of its insertion point, for example -2 when the item would go at
			// index 1.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			// The comparer must be a .NET IComparer<ChargingDB>; unlike Sort, this wrapper does
			// not adapt a Lua function into a comparer.
			System.Collections.Generic.IComparer<ChargingDB> arg1 = (System.Collections.Generic.IComparer<ChargingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<ChargingDB>));
			int o = obj.BinarySearch(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 5)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// Index and count are zero-based .NET values, so searching a whole list of 5 items
			// uses index 0 and count 5, not Lua's 1-based indexing.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			ChargingDB arg2 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 4, typeof(ChargingDB));
			System.Collections.Generic.IComparer<ChargingDB> arg3 = (System.Collections.Generic.IComparer<ChargingDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<ChargingDB>));
			int o = obj.BinarySearch(arg0,arg1,arg2,arg3);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.BinarySearch");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{				
		// Removes every element and sets Count to 0; Capacity is left as it was, so call
		// TrimExcess afterwards to release the buffer.
		LuaScriptMgr.CheckArgsCount(L, 1);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		obj.Clear();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 2);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
		// Contains uses the default equality comparer for ChargingDB, so the result depends on how
		// that type defines equality.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		// CopyTo overloads are chosen by stack size: 2 is (array), 3 is (array, arrayIndex) and 5
		// is (index, array, arrayIndex, count).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// GetArrayObject turns the Lua argument into a ChargingDB[], which List.CopyTo
			// requires to hold at least Count elements.
			ChargingDB[] arg0 = LuaScriptMgr.GetArrayObject<ChargingDB>(L, 2);
			// The copy is written into the array object that GetArrayObject returned, and the
			// wrapper pushes nothing back to Lua, so it returns 0 results.
			obj.CopyTo(arg0);
			return 0;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB[] arg0 = LuaScriptMgr.GetArrayObject<ChargingDB>(L, 2);
			// arrayIndex is zero-based; copying 3 items at arrayIndex 2 needs an array of length 5
			// or more, or List throws ArgumentException.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0,arg1);
			return 0;					
		}		
		else if (count == 5)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// The 5-argument form copies count elements starting at list index arg0 into the array
			// starting at arg2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ChargingDB[] arg1 = LuaScriptMgr.GetArrayObject<ChargingDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0,arg1,arg2,arg3);
			return 0;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.CopyTo");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		// Predicate wrappers accept either a .NET Predicate<ChargingDB> object or a plain Lua
		// function in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// Only a Lua value whose type is LUA_TFUNCTION is wrapped; anything else must already
		// convert to a Predicate<ChargingDB> through GetNetObject.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// The lambda captures both the Lua state and the LuaFunction, and it is only called
			// synchronously during obj.Exists below, while the state is still in this callback.
			arg0 = (param0) =>
			{				
				// Each call saves the stack top, pushes the element as the single argument, calls
				// the function with PCall, collects its results with PopValues, and restores the
				// stack with EndPCall.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The first returned value is unboxed to bool, so the Lua function is expected to
				// return true or false; any other value makes the cast throw.
				return (bool)objs[0];
			};
		}
		
		// Exists stops at the first element for which the predicate returns true and is false for
		// an empty list.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// Slot 2 is handled the same way as in Exists: a Lua function gets wrapped, and any other
		// value must already be a .NET Predicate<ChargingDB>.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// Each element is pushed as an object and the Lua result is unboxed to bool, the same
			// round trip as in Exists.
			arg0 = (param0) =>
			{				
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		// Returns the first match in index order, or default(ChargingDB) when none matches, which
		// is then pushed to Lua.
		ChargingDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// Same predicate handling as Exists: a Lua function in slot 2 is wrapped, and anything
		// else is read as a Predicate<ChargingDB>.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// The predicate is called once per element, because FindAll tests every element rather
			// than stopping at the first match.
			arg0 = (param0) =>
			{				
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		// FindAll builds a new List<ChargingDB>, pushed as an object, so Lua receives a separate
		// list and edits to it do not change the original.
		System.Collections.Generic.List<ChargingDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		// Overloads by stack size: 2 is (predicate), 3 is (startIndex, predicate) and 4 is
		// (startIndex, count, predicate); the predicate always sits in the last slot.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			System.Predicate< ChargingDB> arg0 = null;		
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

            // The predicate slot here is slot 2, and a Lua function there is wrapped just as in
            // Exists.
            if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
                // Same per-element Lua round trip as in Exists, with the result unboxed to bool.
                arg0 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// Returns the zero-based index of the first match, or -1 if nothing matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// The start index is truncated to int; for example FindIndex(list, 2, f) on 5 items
			// tests only indexes 2, 3 and 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate< ChargingDB> arg1 = null;		
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

            // In this overload the predicate comes from slot 3 instead of slot 2.
            if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);						
                // Same wrapping as the 2-argument form, this time for the Lua function found in
                // slot 3.
                arg1 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// The result is still an index into the whole list, not an offset from startIndex.
			int o = obj.FindIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 4)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// startIndex and count are both truncated; FindIndex(list, 1, 2, f) tests only indexes
			// 1 and 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate< ChargingDB> arg2 = null;		
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

            // In this overload the predicate comes from slot 4.
            if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);						
                // Same wrapping as the 2-argument form, for the Lua function found in slot 4.
                arg2 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// List throws ArgumentOutOfRangeException if startIndex plus count passes Count.
			int o = obj.FindIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.FindIndex");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		// Same argument rules as Find, but the list is scanned from its end.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// A Lua function in slot 2 is wrapped, and anything else is read as a
		// Predicate<ChargingDB>.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// The same bool round trip as Exists, used here while scanning from the last element
			// backwards.
			arg0 = (param0) =>
			{				
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		// Returns the match with the highest index, or default(ChargingDB) when none matches.
		ChargingDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		// Same overload layout as FindIndex, but each search runs backwards from its start index.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			System.Predicate< ChargingDB> arg0 = null;		
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

            // Slot 2 holds the predicate in the 2-argument form.
            if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
                // Wrapped the same way as in FindIndex for the Lua function in slot 2.
                arg0 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// Returns the highest matching index, or -1 if none matches.
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// Here startIndex is where the backward scan begins; FindLastIndex(list, 2, f) tests
			// indexes 2, 1 and 0 in that order.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate< ChargingDB> arg1 = null;		
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

            // In this overload the predicate comes from slot 3.
            if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg1 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);						
                // Wrapped the same way as in FindIndex, for the Lua function in slot 3.
                arg1 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// The returned index counts from the start of the list, as in the other overloads.
			int o = obj.FindLastIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 4)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// With startIndex 4 and count 2 the backward scan covers indexes 4 and 3 only.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate< ChargingDB> arg2 = null;		
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

            // In this overload the predicate comes from slot 4.
            if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                arg2 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate< ChargingDB>));
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);						
                // Wrapped the same way as in FindIndex, for the Lua function in slot 4.
                arg2 = (param0) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    func.PCall(top, 1);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    return (bool)objs[0];
                };
            }
            
			// List throws ArgumentOutOfRangeException if the range reaches below index 0, that is
			// if startIndex - count + 1 < 0.
			int o = obj.FindLastIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.FindLastIndex");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		// ForEach takes either a .NET Action<ChargingDB> or a Lua function, chosen the same way as
		// the predicate wrappers.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Action< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

        // A non-function value must already convert to Action<ChargingDB> through GetNetObject.
        if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (System.Action< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action< ChargingDB>));
        }
        else
        {
            LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
            // Unlike the predicate lambdas, this one does not pop any results; EndPCall restores
            // the stack after each call, so values returned by the Lua function are ignored.
            arg0 = (param0) =>
            {				
                int top = func.BeginPCall();
                LuaScriptMgr.PushObject(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);						
            };
        }
        
		// The action runs once per element in index order, and nothing is returned to Lua.
		obj.ForEach(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 1);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// List<ChargingDB>.Enumerator is a struct, and the cast to IEnumerator boxes it, so Lua
		// holds one boxed enumerator whose MoveNext calls advance that same copy.
		System.Collections.Generic.List<ChargingDB>.Enumerator o = obj.GetEnumerator();
		// Pushed through Push with the non-generic IEnumerator type rather than through
		// PushObject, unlike the other object results.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 3);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// GetRange(index, count) needs index + count <= Count; on a list of 5, GetRange(list, 3,
		// 2) returns the items at 3 and 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// The range is a new shallow-copied list, so removing items from it leaves the source
		// unchanged, while the ChargingDB elements themselves are shared.
		System.Collections.Generic.List<ChargingDB> o = obj.GetRange(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		// Overloads by stack size: 2 is (item), 3 is (item, index) and 4 is (item, index, count);
		// the item is always in slot 2.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			// Uses default equality and returns the first matching index or -1.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			// The search starts at the truncated index and runs to the end of the list.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 4)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Only count elements from index are examined; IndexOf(list, x, 1, 2) looks at indexes
			// 1 and 2.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.IndexOf");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{				
		// Exactly three stack values are required: the list, an index, and the item to insert.
		LuaScriptMgr.CheckArgsCount(L, 3);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ChargingDB arg1 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ChargingDB));
		// The index may equal Count, which appends; anything above Count or below 0 makes List
		// throw ArgumentOutOfRangeException.
		obj.Insert(arg0,arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 3);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<ChargingDB> arg1 = (System.Collections.Generic.IEnumerable<ChargingDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<ChargingDB>));
		// Inserts the sequence as a block at arg0, shifting existing items toward the end; an
		// empty sequence leaves the list unchanged.
		obj.InsertRange(arg0,arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		// Same layout as IndexOf, but each overload searches backwards.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			// Returns the last matching index, or -1 if the item is absent.
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The backward search starts at index arg1 and stops at 0.
			int o = obj.LastIndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}		
		else if (count == 4)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements backwards from index; LastIndexOf(list, x, 3, 2) examines
			// indexes 3 and 2.
			int o = obj.LastIndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.LastIndexOf");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 2);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		ChargingDB arg0 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 2, typeof(ChargingDB));
		// Removes only the first equal element and pushes whether one was found.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		// Same predicate choice as Exists: a Lua function in slot 2 is wrapped, and anything else
		// is read as a Predicate<ChargingDB>.
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// The predicate is called once for every element, matching or not, the same round trip
			// as in Exists.
			arg0 = (param0) =>
			{				
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		// Pushes how many elements were removed, for example 2 when two of five match, which
		// leaves Count at 3.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 2);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is truncated to int and must be in 0..Count-1; later items shift down by one.
		obj.RemoveAt(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 3);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count items starting at index; RemoveRange(list, 1, 2) on five items leaves the
		// items originally at 0, 3 and 4.
		obj.RemoveRange(arg0,arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		// Only stack sizes 1 and 3 are accepted: the whole list, or (index, count); a size of 2
		// raises the Lua error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// Reverses the list in place and returns no values.
			obj.Reverse();
			return 0;					
		}		
		else if (count == 3)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses only count items from index; Reverse(list, 1, 3) on [a,b,c,d,e] gives
			// [a,d,c,b,e].
			obj.Reverse(arg0,arg1);
			return 0;					
		}			
		
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.Reverse");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		// Sort is picked by stack size and, for two arguments, by the type of slot 2.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// The default comparer needs ChargingDB to be comparable, or List throws
			// InvalidOperationException.
			obj.Sort();
			return 0;					
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<ChargingDB>), typeof(System.Comparison<ChargingDB>)))
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			System.Comparison< ChargingDB> arg0 = null;		
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

            // A non-function value is fetched with GetLuaObject and cast directly to
            // Comparison<ChargingDB>, not converted through GetNetObject.
            if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
            {
                 arg0 = (System.Comparison< ChargingDB>)LuaScriptMgr.GetLuaObject(L, 2);
            }
            else
            {
                LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
                // Both elements are pushed as arguments, and the stack is saved and restored
                // around each call the same way as in the predicate wrappers.
                arg0 = (param0, param1) =>
                {				
                    int top = func.BeginPCall();
                    LuaScriptMgr.PushObject(L, param0);
                    LuaScriptMgr.PushObject(L, param1);
                    func.PCall(top, 2);
                    object[] objs = func.PopValues(top);
                    func.EndPCall(top);
                    // Convert.ToInt32 rounds to the nearest integer instead of truncating, so if
                    // the Lua function returns a double 0.4 the two items compare equal, and 0.6
                    // counts as greater.
                    return System.Convert.ToInt32(objs[0]);
                };
            }

            // The sort runs synchronously, so the Lua comparison is called many times before this
            // callback returns.
            obj.Sort(arg0);
			return 0;					
		}		
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<ChargingDB>), typeof(System.Collections.Generic.IComparer<ChargingDB>)))
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// Here too the comparer is taken with GetLuaObject and a direct cast.
			System.Collections.Generic.IComparer<ChargingDB> arg0 = (System.Collections.Generic.IComparer<ChargingDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;					
		}		
		else if (count == 4)
		{			
			System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
			// The ranged form sorts count items from index with a .NET IComparer; a Lua function
			// is not accepted in this overload.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<ChargingDB> arg2 = (System.Collections.Generic.IComparer<ChargingDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<ChargingDB>));
			// Items outside [index, index + count) keep their positions.
			obj.Sort(arg0,arg1,arg2);
			return 0;					
		}			
		
		// Raised for stack sizes 0, 3 or more than 4, and for two arguments whose second slot
		// passes neither type check.
		return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<ChargingDB>.Sort");
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 1);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// ToArray makes a new array holding the current elements, so later list changes do not
		// affect it.
		ChargingDB[] o = obj.ToArray();
		// PushArray is used instead of PushObject so the result is passed to Lua as an array.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{				
		LuaScriptMgr.CheckArgsCount(L, 1);		
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");						
		// Shrinks Capacity toward Count; List skips the resize when the list already uses most of
		// its capacity, so Capacity may stay above Count.
		obj.TrimExcess();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		// Same argument handling as Exists.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		System.Predicate< ChargingDB> arg0 = null;		
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// A Lua function in slot 2 is wrapped, and anything else is read as a
		// Predicate<ChargingDB>.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate< ChargingDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate< ChargingDB>));
		}
		else
		{					
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);						
			// Same bool round trip as Exists; a false from the Lua function ends the scan early.
			arg0 = (param0) =>
			{				
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		
		// Returns true for an empty list, because no element fails the predicate.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		// The index is zero-based and truncated, so get_Item(list, 0) returns the first element
		// and 1.7 reads index 1; values outside 0..Count-1 make List throw
		// ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ChargingDB o = obj[arg0];
		// The element is pushed with PushObject.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<ChargingDB> obj = (System.Collections.Generic.List<ChargingDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<ChargingDB>");
		// Same zero-based index rule as get_Item; this replaces an existing element and cannot
		// append at index Count.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ChargingDB arg1 = (ChargingDB)LuaScriptMgr.GetNetObject(L, 3, typeof(ChargingDB));
		// The old element at that index is overwritten, and Count does not change.
		obj[arg0] = arg1;
		return 0;
	}
}
