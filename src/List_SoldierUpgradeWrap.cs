/// <summary>
/// Exposes a .NET List&lt;SoldierUpgrade&gt; to Lua scripts as the library "List_SoldierUpgrade",
/// routing each Lua call to the matching List member. Register builds two tables, one of method
/// names paired with static callbacks and one of properties with getter and setter callbacks, and
/// hands both to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack,
/// with slot 1 holding the list itself. It calls the List member and pushes any result back,
/// returning how many values it pushed. Overloads are chosen by the argument count from lua_gettop,
/// which includes the self slot. Where a List member takes a Predicate, Action or Comparison, a Lua
/// function argument is wrapped in a C# lambda that calls back into Lua once per element.
/// </summary>
public class List_SoldierUpgradeWrap {
	public List_SoldierUpgradeWrap() {
	}
	/// <summary>
	/// Held once so GetClassType can push the same Type object to Lua on every call.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<SoldierUpgrade>);
	/// <summary>
	/// Must run against a live Lua state before any script uses List_SoldierUpgrade. Until then,
	/// none of the names below can be reached from Lua.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// Each entry binds a Lua-visible name to one callback in this class. "New" maps to the
		// constructor dispatcher, and get_Item/set_Item give indexed read and write access.
		LuaMethod[] a = new LuaMethod[]{new LuaMethod("Add", new LuaInterface.LuaCSFunction(Add)), new LuaMethod("AddRange", new LuaInterface.LuaCSFunction(AddRange)), new LuaMethod("AsReadOnly", new LuaInterface.LuaCSFunction(AsReadOnly)), new LuaMethod("BinarySearch", new LuaInterface.LuaCSFunction(BinarySearch)), new LuaMethod("Clear", new LuaInterface.LuaCSFunction(Clear)), new LuaMethod("Contains", new LuaInterface.LuaCSFunction(Contains)), new LuaMethod("CopyTo", new LuaInterface.LuaCSFunction(CopyTo)), new LuaMethod("Exists", new LuaInterface.LuaCSFunction(Exists)), new LuaMethod("Find", new LuaInterface.LuaCSFunction(Find)), new LuaMethod("FindAll", new LuaInterface.LuaCSFunction(FindAll)), new LuaMethod("FindIndex", new LuaInterface.LuaCSFunction(FindIndex)), new LuaMethod("FindLast", new LuaInterface.LuaCSFunction(FindLast)), new LuaMethod("FindLastIndex", new LuaInterface.LuaCSFunction(FindLastIndex)), new LuaMethod("ForEach", new LuaInterface.LuaCSFunction(ForEach)), new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(GetEnumerator)), new LuaMethod("GetRange", new LuaInterface.LuaCSFunction(GetRange)), new LuaMethod("IndexOf", new LuaInterface.LuaCSFunction(IndexOf)), new LuaMethod("Insert", new LuaInterface.LuaCSFunction(Insert)), new LuaMethod("InsertRange", new LuaInterface.LuaCSFunction(InsertRange)), new LuaMethod("LastIndexOf", new LuaInterface.LuaCSFunction(LastIndexOf)), new LuaMethod("Remove", new LuaInterface.LuaCSFunction(Remove)), new LuaMethod("RemoveAll", new LuaInterface.LuaCSFunction(RemoveAll)), new LuaMethod("RemoveAt", new LuaInterface.LuaCSFunction(RemoveAt)), new LuaMethod("RemoveRange", new LuaInterface.LuaCSFunction(RemoveRange)), new LuaMethod("Reverse", new LuaInterface.LuaCSFunction(Reverse)), new LuaMethod("Sort", new LuaInterface.LuaCSFunction(Sort)), new LuaMethod("ToArray", new LuaInterface.LuaCSFunction(ToArray)), new LuaMethod("TrimExcess", new LuaInterface.LuaCSFunction(TrimExcess)), new LuaMethod("TrueForAll", new LuaInterface.LuaCSFunction(TrueForAll)), new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(get_Item)), new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(set_Item)), new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateList_SoldierUpgrade)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))};
		// Capacity gets both a getter and a setter. Count has a null setter, so Lua can read it
		// but gets no write path through this table.
		LuaField[] b = new LuaField[]{new LuaField("Capacity", new LuaInterface.LuaCSFunction(get_Capacity), new LuaInterface.LuaCSFunction(set_Capacity)), new LuaField("Count", new LuaInterface.LuaCSFunction(get_Count), null)};
		// The Lua name, the wrapped .NET type, both tables and a base type of object are
		// registered together, so the name string here is what scripts must use.
		LuaScriptMgr.RegisterLib(L, "List_SoldierUpgrade", typeof(System.Collections.Generic.List<SoldierUpgrade>), a, b, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateList_SoldierUpgrade(System.IntPtr L) {
		// The number of values on the stack picks the overload, since there is no self slot when
		// constructing.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		    // With no arguments, the result is an empty list with the default capacity.
		    if (a == 0) {
		        System.Collections.Generic.List<SoldierUpgrade> b = new System.Collections.Generic.List<SoldierUpgrade>();
		        LuaScriptMgr.PushObject(L, b);
		        return 1;
		    } 
		    // The int check is tried before the IEnumerable check, so a numeric argument is always
		    // taken as an initial capacity. A negative number makes the List constructor throw
		    // ArgumentOutOfRangeException.
		    if (a == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int))) {
		        // If GetNumber yields a fractional value, the cast drops the fraction toward zero,
		        // so New(3.9) reserves room for 3 items.
		        int c = (int)LuaScriptMgr.GetNumber(L, 1);
		        System.Collections.Generic.List<SoldierUpgrade> d = new System.Collections.Generic.List<SoldierUpgrade>(c);
		        LuaScriptMgr.PushObject(L, d);
		        return 1;
		    } 
		    // A single enumerable argument produces a new list holding the same elements in
		    // enumeration order. Later changes to the source do not affect the new list.
		    if (a == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<SoldierUpgrade>))) {
		        System.Collections.Generic.IEnumerable<SoldierUpgrade> e = (System.Collections.Generic.IEnumerable<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<SoldierUpgrade>));
		        System.Collections.Generic.List<SoldierUpgrade> f = new System.Collections.Generic.List<SoldierUpgrade>(e);
		        LuaScriptMgr.PushObject(L, f);
		        return 1;
		    }
		
		    // Reached for any other argument count or type, such as two arguments or one string.
		    LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.New");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L) {
		// Pushes the Type for List<SoldierUpgrade> held in classType, which gives scripts the
		// runtime type rather than an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L) {
		// Property getters read the target from slot 1 through GetLuaObject, not GetNetObjectSelf,
		// and then test it for null themselves.
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)a;
		// A null target gets one of two messages. If slot 1 holds a plain Lua table, the message
		// says the member is unknown. For anything else, such as nil, it says a nil value was
		// indexed.
		if ((object)b == null) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}
		// Capacity is the size of the backing storage, which is at least Count and can be larger
		// after growth or an explicit capacity.
		LuaScriptMgr.Push(L, b.Capacity);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L) {
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)a;
		if ((object)b == null) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}
		// Count is the number of elements actually stored, so valid indexes for get_Item run from
		// 0 to Count minus 1.
		LuaScriptMgr.Push(L, b.Count);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L) {
		// Uses the same null handling and messages as get_Capacity, so a bad target reports the
		// same errors for reads and writes.
		object a = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)a;
		if ((object)b == null) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 1);
			if (c == LuaInterface.LuaTypes.LUA_TTABLE) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			} else {
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}
		// The new value is taken from stack slot 3. List throws ArgumentOutOfRangeException if it
		// is below Count, so with 5 items, setting Capacity to 4 fails and 5 succeeds.
		b.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L) {
		// Arity checks count the self slot, so list:Add(x) arrives as two values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// The element is converted to SoldierUpgrade before the call. Add appends it at index
		// Count, growing Capacity if the storage is full.
		SoldierUpgrade b = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
		a.Add(b);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// Slot 2 must convert to an IEnumerable<SoldierUpgrade>. Its elements are appended after
		// the current ones, keeping their order.
		System.Collections.Generic.IEnumerable<SoldierUpgrade> b = (System.Collections.Generic.IEnumerable<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<SoldierUpgrade>));
		a.AddRange(b);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// The read-only collection wraps this same list rather than copying it, so Lua sees later
		// Add or Remove calls made through this list reflected in the wrapper.
		System.Collections.ObjectModel.ReadOnlyCollection<SoldierUpgrade> b = a.AsReadOnly();
		LuaScriptMgr.PushObject(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L) {
		// Valid counts are 2, 3 and 5, matching (item), (item, comparer) and (index, count, item,
		// comparer) plus self. Any other count, including 4, falls through to the error.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade c = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			// The list must already be sorted by the default comparer. A found item returns its
			// index; otherwise the result is the bitwise complement of the insertion point, so an
			// item that belongs at index 2 returns -3.
			int d = b.BinarySearch(c);
			LuaScriptMgr.Push(L, d);
			return 1;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> e = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade f = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			System.Collections.Generic.IComparer<SoldierUpgrade> g = (System.Collections.Generic.IComparer<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<SoldierUpgrade>));
			// The list must be sorted by this same comparer for the result to be meaningful.
			int h = e.BinarySearch(f, g);
			LuaScriptMgr.Push(L, h);
			return 1;
		} else if (a == 5) {
			System.Collections.Generic.List<SoldierUpgrade> i = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int k = (int)LuaScriptMgr.GetNumber(L, 2);
			int l = (int)LuaScriptMgr.GetNumber(L, 3);
			SoldierUpgrade m = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 4, typeof(SoldierUpgrade));
			System.Collections.Generic.IComparer<SoldierUpgrade> n = (System.Collections.Generic.IComparer<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<SoldierUpgrade>));
			// Searches only count elements starting at index. For example, index 2 and count 3
			// cover indexes 2 to 4, and the returned index is still relative to the whole list.
			int o = i.BinarySearch(k, l, m, n);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.BinarySearch");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// Count drops to 0 but Capacity is left as it was. Use TrimExcess or set Capacity to
		// release storage.
		a.Clear();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		SoldierUpgrade b = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
		// Membership uses the default equality comparer for SoldierUpgrade, which for a reference
		// type without an Equals override means the same instance.
		bool c = a.Contains(b);
		LuaScriptMgr.Push(L, c);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L) {
		// Overloads by count: 2 copies everything to the array start, 3 adds a destination offset,
		// and 5 selects a source range.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade[] c = LuaScriptMgr.GetArrayObject<SoldierUpgrade>(L, 2);
			// The array from slot 2 must be at least Count long, otherwise List throws
			// ArgumentException.
			b.CopyTo(c);
			return 0;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> d = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade[] e = LuaScriptMgr.GetArrayObject<SoldierUpgrade>(L, 2);
			int f = (int)LuaScriptMgr.GetNumber(L, 3);
			// Copying starts at array position f. With 3 items and f = 2, the array needs length 5
			// or more.
			d.CopyTo(e, f);
			return 0;
		} else if (a == 5) {
			System.Collections.Generic.List<SoldierUpgrade> g = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int h = (int)LuaScriptMgr.GetNumber(L, 2);
			SoldierUpgrade[] i = LuaScriptMgr.GetArrayObject<SoldierUpgrade>(L, 3);
			int k = (int)LuaScriptMgr.GetNumber(L, 4);
			int l = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies l elements from list index h into array i at position k. For example, h = 1,
			// k = 0, l = 2 copies list items 1 and 2 into array slots 0 and 1.
			g.CopyTo(h, i, k, l);
			return 0;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.CopyTo");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		// A Lua function is wrapped in a lambda. Any other value must already convert to a
		// Predicate delegate through GetNetObject.
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The lambda captures the Lua state L and the LuaFunction, and runs the Lua function
			// once per element Exists tests, stopping at the first true.
			b = (SoldierUpgrade param0) => {
    // The value from BeginPCall is passed to every later step so they all refer to this one call.
    // Arguments must be pushed after it and before PCall.
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    // The 1 is the number of arguments just pushed, which here is the element alone.
    func.PCall(e, 1);
    
    // Results are collected before EndPCall finishes the call.
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    // The Lua function must return a boolean first result. A nil or a number there makes this
    // unboxing cast throw.
    return (bool)f[0];
};
		}
		// An empty list returns false without ever calling the predicate.
		bool d = a.Exists(b);
		LuaScriptMgr.Push(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			b = (SoldierUpgrade param0) => {
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(e, 1);
    
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    return (bool)f[0];
};
		}
		// Elements are tested from index 0 upward and the first match is returned. If none
		// matches, the default value of SoldierUpgrade is pushed.
		SoldierUpgrade d = a.Find(b);
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			b = (SoldierUpgrade param0) => {
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(e, 1);
    
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    return (bool)f[0];
};
		}
		// The result is a new list holding the matches in their original order, and the source
		// list is not changed.
		System.Collections.Generic.List<SoldierUpgrade> d = a.FindAll(b);
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L) {
		// Counts 2, 3 and 4 map to (predicate), (startIndex, predicate) and (startIndex, count,
		// predicate). The predicate is always the last argument.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			System.Predicate<SoldierUpgrade> c = null;
			LuaInterface.LuaTypes d = LuaInterface.LuaDLL.lua_type(L, 2);
			if (d != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				c = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				c = (SoldierUpgrade param0) => {
    int r = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(r, 1);
    
    object[] s = func.PopValues(r);
    
    func.EndPCall(r);
    
    return (bool)s[0];
};
			}
			// The result is the first matching index, or -1 if no element matches.
			int e = b.FindIndex(c);
			LuaScriptMgr.Push(L, e);
			return 1;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> f = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int g = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<SoldierUpgrade> h = null;
			LuaInterface.LuaTypes i = LuaInterface.LuaDLL.lua_type(L, 3);
			if (i != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				h = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				h = (SoldierUpgrade param0) => {
    int t = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(t, 1);
    
    object[] u = func.PopValues(t);
    
    func.EndPCall(t);
    
    return (bool)u[0];
};
			}
			// The search runs from g to the end. With g = 3 on a list of 5, only indexes 3 and 4
			// are tested.
			int k = f.FindIndex(g, h);
			LuaScriptMgr.Push(L, k);
			return 1;
		} else if (a == 4) {
			System.Collections.Generic.List<SoldierUpgrade> l = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int m = (int)LuaScriptMgr.GetNumber(L, 2);
			int n = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<SoldierUpgrade> o = null;
			LuaInterface.LuaTypes p = LuaInterface.LuaDLL.lua_type(L, 4);
			if (p != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				o = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				o = (SoldierUpgrade param0) => {
    int v = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(v, 1);
    
    object[] w = func.PopValues(v);
    
    func.EndPCall(v);
    
    return (bool)w[0];
};
			}
			// Tests count n elements starting at m, so m = 1 and n = 2 tests indexes 1 and 2. List
			// throws if the range runs past Count.
			int q = l.FindIndex(m, n, o);
			LuaScriptMgr.Push(L, q);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.FindIndex");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			b = (SoldierUpgrade param0) => {
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(e, 1);
    
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    return (bool)f[0];
};
		}
		// Elements are tested from the end backward, and the last match is returned. If nothing
		// matches, the default value is pushed.
		SoldierUpgrade d = a.FindLast(b);
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L) {
		// The overloads mirror FindIndex, but the search moves toward index 0.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			System.Predicate<SoldierUpgrade> c = null;
			LuaInterface.LuaTypes d = LuaInterface.LuaDLL.lua_type(L, 2);
			if (d != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				c = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				c = (SoldierUpgrade param0) => {
    int r = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(r, 1);
    
    object[] s = func.PopValues(r);
    
    func.EndPCall(r);
    
    return (bool)s[0];
};
			}
			// The result is the highest matching index, or -1.
			int e = b.FindLastIndex(c);
			LuaScriptMgr.Push(L, e);
			return 1;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> f = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int g = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<SoldierUpgrade> h = null;
			LuaInterface.LuaTypes i = LuaInterface.LuaDLL.lua_type(L, 3);
			if (i != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				h = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				h = (SoldierUpgrade param0) => {
    int t = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(t, 1);
    
    object[] u = func.PopValues(t);
    
    func.EndPCall(t);
    
    return (bool)u[0];
};
			}
			// The backward search starts at g and runs down to 0. With g = 2, indexes 2, 1 and 0
			// are tested in that order.
			int k = f.FindLastIndex(g, h);
			LuaScriptMgr.Push(L, k);
			return 1;
		} else if (a == 4) {
			System.Collections.Generic.List<SoldierUpgrade> l = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int m = (int)LuaScriptMgr.GetNumber(L, 2);
			int n = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<SoldierUpgrade> o = null;
			LuaInterface.LuaTypes p = LuaInterface.LuaDLL.lua_type(L, 4);
			if (p != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				o = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<SoldierUpgrade>));
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				o = (SoldierUpgrade param0) => {
    int v = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(v, 1);
    
    object[] w = func.PopValues(v);
    
    func.EndPCall(v);
    
    return (bool)w[0];
};
			}
			// The range is the n elements ending at m. For example, m = 4 and n = 2 tests indexes
			// 4 and then 3.
			int q = l.FindLastIndex(m, n, o);
			LuaScriptMgr.Push(L, q);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.FindLastIndex");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Action<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Action<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicates, this lambda pops no results, so anything the Lua function
			// returns is ignored.
			b = (SoldierUpgrade param0) => {
    int d = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    // The Lua function runs once for each element, in index order.
    func.PCall(d, 1);
    
    func.EndPCall(d);
};
		}
		a.ForEach(b);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// The List enumerator is a struct. The cast below boxes it, so Lua holds a reference whose
		// MoveNext and Current work on that one boxed copy.
		System.Collections.Generic.List<SoldierUpgrade>.Enumerator b = a.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		int c = (int)LuaScriptMgr.GetNumber(L, 3);
		// The arguments are (index, count), not (start, end). On [A,B,C,D], GetRange(1, 2) returns
		// a new list [B,C] that does not share storage with the source.
		System.Collections.Generic.List<SoldierUpgrade> d = a.GetRange(b, c);
		LuaScriptMgr.PushObject(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L) {
		// Counts 2, 3 and 4 map to (item), (item, startIndex) and (item, startIndex, count).
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade c = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			// Indexes are passed through unchanged, so Lua callers use zero-based positions. The
			// first element is found at 0, and -1 means not found.
			int d = b.IndexOf(c);
			LuaScriptMgr.Push(L, d);
			return 1;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> e = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade f = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			int g = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index g to the end. On [A,B,A], IndexOf(A, 1) returns 2.
			int h = e.IndexOf(f, g);
			LuaScriptMgr.Push(L, h);
			return 1;
		} else if (a == 4) {
			System.Collections.Generic.List<SoldierUpgrade> i = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade k = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			int l = (int)LuaScriptMgr.GetNumber(L, 3);
			int m = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count m elements from l, so l = 1 and m = 1 checks index 1 only.
			int n = i.IndexOf(k, l, m);
			LuaScriptMgr.Push(L, n);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.IndexOf");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierUpgrade c = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierUpgrade));
		// The index may range from 0 to Count. Inserting at Count appends, and later elements
		// shift up by one.
		a.Insert(b, c);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<SoldierUpgrade> c = (System.Collections.Generic.IEnumerable<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<SoldierUpgrade>));
		// All elements from slot 3 go in at index b in their enumeration order. On [A,D],
		// InsertRange(1, {B,C}) gives [A,B,C,D].
		a.InsertRange(b, c);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L) {
		// The overloads mirror IndexOf, but each search runs backward.
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 2) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade c = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			int d = b.LastIndexOf(c);
			LuaScriptMgr.Push(L, d);
			return 1;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> e = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade f = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			int g = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches backward from index g to 0. On [A,B,A], LastIndexOf(A, 1) returns 0.
			int h = e.LastIndexOf(f, g);
			LuaScriptMgr.Push(L, h);
			return 1;
		} else if (a == 4) {
			System.Collections.Generic.List<SoldierUpgrade> i = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			SoldierUpgrade k = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
			int l = (int)LuaScriptMgr.GetNumber(L, 3);
			int m = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches m elements ending at l, moving down. For example, l = 3 and m = 2 checks
			// indexes 3 and 2.
			int n = i.LastIndexOf(k, l, m);
			LuaScriptMgr.Push(L, n);
			return 1;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.LastIndexOf");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		SoldierUpgrade b = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 2, typeof(SoldierUpgrade));
		// Only the first equal element is removed. The pushed boolean is false when nothing
		// matched, and the list is then unchanged.
		bool c = a.Remove(b);
		LuaScriptMgr.Push(L, c);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			b = (SoldierUpgrade param0) => {
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(e, 1);
    
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    return (bool)f[0];
};
		}
		// Pushes how many elements were removed. On [A,B,A] with a predicate matching A, the
		// result is 2 and the list becomes [B].
		int d = a.RemoveAll(b);
		LuaScriptMgr.Push(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		// Removes the element at zero-based index b and shifts later elements down. Index Count or
		// higher throws.
		a.RemoveAt(b);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		int c = (int)LuaScriptMgr.GetNumber(L, 3);
		// The arguments are (index, count). On [A,B,C,D], RemoveRange(1, 2) leaves [A,D].
		a.RemoveRange(b, c);
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L) {
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 1) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			b.Reverse();
			// With only self, the whole list is reversed in place.
			return 0;
		} else if (a == 3) {
			System.Collections.Generic.List<SoldierUpgrade> c = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int d = (int)LuaScriptMgr.GetNumber(L, 2);
			int e = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses count e elements starting at d. On [A,B,C,D], Reverse(1, 2) gives
			// [A,C,B,D].
			c.Reverse(d, e);
			return 0;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.Reverse");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L) {
		int a = LuaInterface.LuaDLL.lua_gettop(L);
		if (a == 1) {
			System.Collections.Generic.List<SoldierUpgrade> b = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			// The default sort needs SoldierUpgrade to be comparable. Otherwise List throws
			// InvalidOperationException.
			b.Sort();
			return 0;
		} else if (a == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<SoldierUpgrade>), typeof(System.Comparison<SoldierUpgrade>))) {
			System.Collections.Generic.List<SoldierUpgrade> c = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			System.Comparison<SoldierUpgrade> d = null;
			LuaInterface.LuaTypes e = LuaInterface.LuaDLL.lua_type(L, 2);
			if (e != LuaInterface.LuaTypes.LUA_TFUNCTION) {
				d = (System.Comparison<SoldierUpgrade>)LuaScriptMgr.GetLuaObject(L, 2);
			} else {
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer receives both elements and must return a number. A negative
				// result puts param0 first, zero means equal, and a positive result puts param1
				// first.
				d = (SoldierUpgrade param0, SoldierUpgrade param1) => {
    int m = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    LuaScriptMgr.PushObject(L, param1);
    
    func.PCall(m, 2);
    
    object[] n = func.PopValues(m);
    
    func.EndPCall(m);
    
    // The first Lua return value is converted to int, whether the number arrives as an integer
    // or as a double.
    return System.Convert.ToInt32(n[0]);
};
			}
			// The sort is not stable, so elements the comparison reports as equal may change
			// relative order.
			c.Sort(d);
			return 0;
		} else if (a == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<SoldierUpgrade>), typeof(System.Collections.Generic.IComparer<SoldierUpgrade>))) {
			System.Collections.Generic.List<SoldierUpgrade> f = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			// The comparer in slot 2 is read with GetLuaObject and cast directly, so it must
			// already be a .NET IComparer<SoldierUpgrade>.
			System.Collections.Generic.IComparer<SoldierUpgrade> g = (System.Collections.Generic.IComparer<SoldierUpgrade>)LuaScriptMgr.GetLuaObject(L, 2);
			f.Sort(g);
			return 0;
		} else if (a == 4) {
			System.Collections.Generic.List<SoldierUpgrade> h = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
			int i = (int)LuaScriptMgr.GetNumber(L, 2);
			int k = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<SoldierUpgrade> l = (System.Collections.Generic.IComparer<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<SoldierUpgrade>));
			// Sorts count k elements starting at i, leaving the rest untouched. For example, i = 1
			// and k = 2 sorts only indexes 1 and 2.
			h.Sort(i, k, l);
			return 0;
		}
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<SoldierUpgrade>.Sort");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// ToArray makes a new array of exactly Count elements in list order. PushArray then hands
		// that array to Lua.
		SoldierUpgrade[] b = a.ToArray();
		LuaScriptMgr.PushArray(L, b);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// Capacity shrinks to Count only when the unused part is large enough, about 10% or more
		// of Capacity. Otherwise nothing changes.
		a.TrimExcess();
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		System.Predicate<SoldierUpgrade> b = null;
		LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type(L, 2);
		if (c != LuaInterface.LuaTypes.LUA_TFUNCTION) {
			b = (System.Predicate<SoldierUpgrade>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<SoldierUpgrade>));
		} else {
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Elements are tested in order, and the first false stops the scan.
			b = (SoldierUpgrade param0) => {
    int e = func.BeginPCall();
    
    LuaScriptMgr.PushObject(L, param0);
    
    func.PCall(e, 1);
    
    object[] f = func.PopValues(e);
    
    func.EndPCall(e);
    
    return (bool)f[0];
};
		}
		// An empty list yields true without the predicate ever being called.
		bool d = a.TrueForAll(b);
		LuaScriptMgr.Push(L, d);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		// The index is zero-based and used as given. Index 0 is the first element, and an index of
		// Count or more throws ArgumentOutOfRangeException.
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierUpgrade c = a[b];
		LuaScriptMgr.PushObject(L, c);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<SoldierUpgrade> a = (System.Collections.Generic.List<SoldierUpgrade>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<SoldierUpgrade>");
		int b = (int)LuaScriptMgr.GetNumber(L, 2);
		SoldierUpgrade c = (SoldierUpgrade)LuaScriptMgr.GetNetObject(L, 3, typeof(SoldierUpgrade));
		// Replaces the element at b without changing Count. Assigning at index Count throws
		// instead of appending, so use Add to grow the list.
		a[b] = c;
		return 0;
	}
}
