/// <summary>
/// Exposes System.Collections.Generic.List&lt;LoadingSoldierInfo&gt; to Lua scripts: Register
/// publishes a table of callbacks under the name List_LoadingSoldierInfo, and each callback reads
/// its arguments from the Lua stack, calls the matching List member and pushes any result back.
/// Stack slot 1 holds the list itself, and later slots hold the arguments in the order the List
/// member takes them. Methods with several overloads pick one by counting stack entries with
/// lua_gettop and raise a Lua error for any other count. Where a delegate is expected, a Lua
/// function is wrapped in a C# lambda that calls back into Lua once per element, while any other
/// value is fetched as a ready-made .NET delegate. Indices pass through unchanged, so they are
/// zero-based as in List.
/// </summary>
public class List_LoadingSoldierInfoWrap
{
	public List_LoadingSoldierInfoWrap()
	{
	}

	/// <summary>
	/// Cached type object handed out by GetClassType; it is the same closed generic type that
	/// Register passes to RegisterLib.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<LoadingSoldierInfo>);

	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to one callback below, and Lua code passes the list
		// as the first argument, so list:Add(x) puts list in slot 1 and x in slot 2. The
		// constructor is published as New, and get_Item and set_Item carry the indexer.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Add", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Add)),
			new LuaMethod("AddRange", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.AddRange)),
			new LuaMethod("AsReadOnly", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.AsReadOnly)),
			new LuaMethod("BinarySearch", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.BinarySearch)),
			new LuaMethod("Clear", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Clear)),
			new LuaMethod("Contains", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Contains)),
			new LuaMethod("CopyTo", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.CopyTo)),
			new LuaMethod("Exists", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Exists)),
			new LuaMethod("Find", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Find)),
			new LuaMethod("FindAll", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.FindAll)),
			new LuaMethod("FindIndex", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.FindIndex)),
			new LuaMethod("FindLast", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.FindLast)),
			new LuaMethod("FindLastIndex", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.FindLastIndex)),
			new LuaMethod("ForEach", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.ForEach)),
			new LuaMethod("GetEnumerator", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.GetEnumerator)),
			new LuaMethod("GetRange", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.GetRange)),
			new LuaMethod("IndexOf", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.IndexOf)),
			new LuaMethod("Insert", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Insert)),
			new LuaMethod("InsertRange", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.InsertRange)),
			new LuaMethod("LastIndexOf", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.LastIndexOf)),
			new LuaMethod("Remove", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Remove)),
			new LuaMethod("RemoveAll", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.RemoveAll)),
			new LuaMethod("RemoveAt", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.RemoveAt)),
			new LuaMethod("RemoveRange", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.RemoveRange)),
			new LuaMethod("Reverse", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Reverse)),
			new LuaMethod("Sort", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.Sort)),
			new LuaMethod("ToArray", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.ToArray)),
			new LuaMethod("TrimExcess", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.TrimExcess)),
			new LuaMethod("TrueForAll", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.TrueForAll)),
			new LuaMethod("get_Item", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.get_Item)),
			new LuaMethod("set_Item", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.set_Item)),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap._CreateList_LoadingSoldierInfo)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.GetClassType))
		};
		// Properties go in a separate table as getter and setter pairs. Capacity gets both, so Lua
		// can read and assign it; Count has a null setter and is read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.get_Capacity), new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.set_Capacity)),
			new LuaField("Count", new LuaInterface.LuaCSFunction(List_LoadingSoldierInfoWrap.get_Count), null)
		};
		// Publishes both tables under the name List_LoadingSoldierInfo together with the wrapped
		// type, so Lua code reaches the callbacks above through that name.
		LuaScriptMgr.RegisterLib(L, "List_LoadingSoldierInfo", typeof(System.Collections.Generic.List<LoadingSoldierInfo>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Backs New. The overload is chosen by argument count and, for one argument, by its type: none
	/// gives an empty list, a number gives an empty list with that capacity, e.g. New(16) has Count
	/// 0 and Capacity 16, and an enumerable of LoadingSoldierInfo gives a list holding its items in
	/// order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateList_LoadingSoldierInfo(System.IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which for this callback is the
		// number of arguments passed to New.
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = new System.Collections.Generic.List<LoadingSoldierInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int check comes before the enumerable check, so a numeric argument takes the
			// capacity branch; a negative number makes the List constructor throw
			// ArgumentOutOfRangeException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<LoadingSoldierInfo> obj = new System.Collections.Generic.List<LoadingSoldierInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<LoadingSoldierInfo>)))
		{
			// The source sequence is enumerated once into the new list, so later changes to its
			// membership do not show in the result.
			System.Collections.Generic.IEnumerable<LoadingSoldierInfo> arg0 = (System.Collections.Generic.IEnumerable<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<LoadingSoldierInfo>));
			System.Collections.Generic.List<LoadingSoldierInfo> obj = new System.Collections.Generic.List<LoadingSoldierInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for two or more arguments, or for a single argument that is neither a number nor
		// a matching enumerable.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType as the single result, letting Lua code obtain the System.Type of
	/// the wrapped list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, List_LoadingSoldierInfoWrap.classType);
		return 1;
	}

	/// <summary>
	/// Property getter for Capacity. Slot 1 is fetched with GetLuaObject rather than
	/// GetNetObjectSelf, and a missing object is reported with a message that tells a table apart
	/// from other values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null object of another type fails this cast with InvalidCastException before the
		// null check is reached.
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)o;

		// A null here means slot 1 held no list: a Lua table is reported as an unknown member
		// name, any other value as indexing a nil value.
		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the size of the internal buffer and is at least Count; e.g. after New(16)
		// and three Adds it is still 16 while Count is 3.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Same lookup and error reporting as get_Capacity, but pushes the number of stored elements.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
			}
		}

		// Count is the number of elements actually held, so valid indices for get_Item run from 0
		// to Count - 1.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	/// <summary>
	/// Setter for Capacity. The object comes from slot 1 and the new value from slot 3; slot 2 is
	/// not read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// List rejects a capacity below Count with ArgumentOutOfRangeException; a larger value
		// reallocates the buffer and keeps the elements, e.g. raising Capacity from 4 to 10 on a
		// list of 3 keeps all 3.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// CheckArgsCount demands exactly the list plus one item. GetNetObjectSelf fetches slot 1 as
	/// the list the method runs on, and the item lands at index Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every item of the enumerable in slot 2 in its enumeration order; e.g. a list of 2
	/// plus a range of 3 ends with Count 5 and the new items at indices 2 to 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Collections.Generic.IEnumerable<LoadingSoldierInfo> arg0 = (System.Collections.Generic.IEnumerable<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<LoadingSoldierInfo>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Pushes a ReadOnlyCollection that wraps this list rather than copying it, so later Adds or
	/// Removes through the list are visible through the wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Collections.ObjectModel.ReadOnlyCollection<LoadingSoldierInfo> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Three overloads keyed by stack size: 2 for (item), 3 for (item, comparer) and 5 for (index,
	/// count, item, comparer); any other count, including 4, ends in the Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			// The list must already be sorted by the same ordering for the result to mean
			// anything. A hit pushes the index; a miss pushes the bitwise complement of the
			// insertion point, e.g. an item that would go at index 2 yields -3.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			System.Collections.Generic.IComparer<LoadingSoldierInfo> arg1 = (System.Collections.Generic.IComparer<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<LoadingSoldierInfo>));
			// The comparer supplies the ordering, so it has to be the one the list was sorted
			// with.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// The searched window starts at index arg0 and spans arg1 elements; a window running
			// past Count throws ArgumentException.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			LoadingSoldierInfo arg2 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(LoadingSoldierInfo));
			System.Collections.Generic.IComparer<LoadingSoldierInfo> arg3 = (System.Collections.Generic.IComparer<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<LoadingSoldierInfo>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// The message names the method so a Lua caller can see which overload lookup failed.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.BinarySearch");
		return 0;
	}

	/// <summary>
	/// Sets Count to 0 without shrinking Capacity; TrimExcess afterwards releases the buffer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Tests membership with the default equality comparer for LoadingSoldierInfo, scanning from
	/// index 0 until a match, so the cost grows with Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack size: 2 copies everything to the start of the array, 3 adds a destination
	/// offset, and 5 copies a count of elements from a list index into the array at a given offset.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// The destination in slot 2 is fetched as a LoadingSoldierInfo array; it must have
			// room for Count elements or CopyTo throws ArgumentException.
			LoadingSoldierInfo[] arg0 = LuaScriptMgr.GetArrayObject<LoadingSoldierInfo>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo[] arg0 = LuaScriptMgr.GetArrayObject<LoadingSoldierInfo>(L, 2);
			// arg1 is the array offset where the first element lands, e.g. offset 2 with three
			// elements fills array slots 2, 3 and 4.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// Here the source start comes first and the array second, matching CopyTo(int index,
			// T[] array, int arrayIndex, int count).
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LoadingSoldierInfo[] arg1 = LuaScriptMgr.GetArrayObject<LoadingSoldierInfo>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		// Reached for other counts, such as 4.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Pushes whether any element satisfies the predicate in slot 2; the scan stops at the first
	/// match.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function must already be a Predicate<LoadingSoldierInfo> on
		// the .NET side and is fetched as such.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			// A Lua function is wrapped: each call pushes the element onto the same state L, runs
			// the function with that one argument, pops its results and closes the call with
			// EndPCall before returning.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				// The top returned here is passed to every later step of the same call, so PCall,
				// PopValues and EndPCall all work relative to one stack position.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				// Only the first result counts and it is unboxed as bool, so nil or a number fails
				// this cast; a Lua predicate has to return true or false explicitly.
				return (bool)ret[0];
			};
		}

		// List calls the predicate once per element until one returns true, so the Lua function
		// may run up to Count times within this single call.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the first element that satisfies the predicate, or the default value of
	/// LoadingSoldierInfo when none does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			// Wrapping matches Exists: the element goes in as the only argument and the first
			// return value decides the match.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (bool)ret[0];
			};
		}

		// Elements are tested in index order, so with matches at indices 1 and 4 the one at index
		// 1 is pushed.
		LoadingSoldierInfo o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a new list of every element that satisfies the predicate, in original order; no match
	/// gives an empty list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (bool)ret[0];
			};
		}

		// The result is a separate list, so adding to or removing from it leaves the source list's
		// membership unchanged.
		System.Collections.Generic.List<LoadingSoldierInfo> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack size: 2 for (predicate), 3 for (startIndex, predicate) and 4 for
	/// (startIndex, count, predicate). Each pushes the zero-based index of the first match, or -1
	/// if none.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			System.Predicate<LoadingSoldierInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// The search starts at arg0 and runs to the end; e.g. with matches at 1 and 4, a start
			// of 2 yields 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<LoadingSoldierInfo> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The window is arg1 elements from arg0, e.g. (2, 2, p) tests indices 2 and 3 only; a
			// window past Count throws ArgumentOutOfRangeException.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<LoadingSoldierInfo> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		// Reached for any other count, such as 1 or 5.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Pushes the last element that satisfies the predicate, testing from the end toward index 0,
	/// or the default value when none matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (bool)ret[0];
			};
		}

		// With matches at indices 1 and 4, the element at index 4 is pushed.
		LoadingSoldierInfo o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Backward counterpart of FindIndex: the same counts 2, 3 and 4 select the overloads, and -1
	/// means no match.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			System.Predicate<LoadingSoldierInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// arg0 is where the backward search starts; e.g. with matches at 1 and 4, a start of 3
			// yields 1 because index 4 lies after it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<LoadingSoldierInfo> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Here arg1 counts elements backward from arg0, so (5, 3, p) tests indices 5, 4 and 3.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<LoadingSoldierInfo> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<LoadingSoldierInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) => {
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					var ret = func.PopValues(top);
					func.EndPCall(top);
					return (bool)ret[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Runs the action on every element in index order; nothing is pushed, so the call has no Lua
	/// results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Action<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<LoadingSoldierInfo>));
		}
		else
		{
			// Unlike the predicate wrappers, this lambda ignores whatever the Lua function
			// returns, so it closes the call without PopValues.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// List aborts ForEach with InvalidOperationException if the list is changed during the
		// walk, so the Lua function must not add or remove elements of this list.
		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// Casting the struct Enumerator to IEnumerator boxes it, so Lua holds one boxed enumerator
	/// whose MoveNext advances that box; it starts before the first element.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Collections.Generic.List<LoadingSoldierInfo>.Enumerator o = obj.GetEnumerator();
		// Adding or removing elements after this point makes the next MoveNext on this enumerator
		// throw InvalidOperationException.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Pushes a new list of arg1 elements starting at index arg0, e.g. (1, 2) on five elements
	/// holds the items at 1 and 2; a range past Count throws ArgumentException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Overloads by stack size: 2 for (item), 3 for (item, startIndex) and 4 for (item, startIndex,
	/// count). Each pushes the zero-based index of the first equal element, or -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			// arg1 is the index the forward scan starts at; a start equal to Count is accepted and
			// finds nothing.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Scans arg2 elements from arg1, e.g. (x, 2, 3) checks indices 2, 3 and 4.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Inserts the item at index arg0 and shifts later items up by one; arg0 may equal Count to
	/// append, and anything outside 0 to Count throws ArgumentOutOfRangeException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LoadingSoldierInfo arg1 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(LoadingSoldierInfo));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts every item of the enumerable in slot 3 at arg0, keeping their order, e.g. inserting
	/// x and y at 1 into [a, b, c] gives [a, x, y, b, c].
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<LoadingSoldierInfo> arg1 = (System.Collections.Generic.IEnumerable<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<LoadingSoldierInfo>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Backward counterpart of IndexOf with the same counts; arg1 is where the backward scan starts
	/// and arg2 counts elements toward index 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			// With equal items at indices 1 and 4 this pushes 4; -1 means no equal item.
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// (x, 4, 2) checks indices 4 and 3 only.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Removes only the first equal element and pushes whether one was found; e.g. removing x from
	/// [x, y, x] gives [y, x] and pushes true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		LoadingSoldierInfo arg0 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(LoadingSoldierInfo));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element the predicate accepts and pushes how many went, e.g. 2 for [a, b, a]
	/// when only a matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			// Same wrapping as Exists, so the Lua function must return a boolean for each element
			// it is given.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (bool)ret[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at zero-based arg0 and shifts later items down; an index outside 0 to
	/// Count - 1 throws ArgumentOutOfRangeException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes arg1 elements starting at arg0; e.g. (1, 2) on [a, b, c, d] leaves [a, d], and a
	/// count of 0 changes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Count 1 reverses the whole list; count 3 reverses arg1 elements from arg0, e.g. (1, 3) on
	/// [a, b, c, d, e] gives [a, d, c, b, e]. Count 2 ends in the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.Reverse");
		return 0;
	}

	/// <summary>
	/// Four branches: no argument uses the default comparer, two stack entries take a Comparison or
	/// an IComparer, and four take (index, count, comparer). List.Sort is unstable, so equal
	/// elements may change order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<LoadingSoldierInfo>), typeof(System.Comparison<LoadingSoldierInfo>)))
		{
			// The Comparison check runs before the IComparer check, so an argument that passes
			// both takes this branch.
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			System.Comparison<LoadingSoldierInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function value is fetched with GetLuaObject and cast, so it must already
				 // be a Comparison<LoadingSoldierInfo> delegate.
				 arg0 = (System.Comparison<LoadingSoldierInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer gets both elements as two arguments and must return a negative
				// number, zero or a positive number, e.g. -1 when the first belongs before the
				// second.
				arg0 = (param0, param1) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.PushObject(L, param1);
				func.PCall(top, 2);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				// The first return value is converted to int, whether the number arrives as an
				// integer or as a double.
				return System.Convert.ToInt32(ret[0]);
				};
			}

			// Sort calls the comparison many times, each one a round trip into Lua on the state L.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<LoadingSoldierInfo>), typeof(System.Collections.Generic.IComparer<LoadingSoldierInfo>)))
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// The comparer object is used as is; a null comparer makes List fall back to the
			// default comparer.
			System.Collections.Generic.IComparer<LoadingSoldierInfo> arg0 = (System.Collections.Generic.IComparer<LoadingSoldierInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
			// Sorts only arg1 elements from arg0, e.g. (2, 3, c) orders indices 2 to 4 and leaves
			// the rest in place.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<LoadingSoldierInfo> arg2 = (System.Collections.Generic.IComparer<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<LoadingSoldierInfo>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		// Other counts, including 3, or a two-entry call whose second argument passes neither type
		// check, raise this error.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<LoadingSoldierInfo>.Sort");
		return 0;
	}

	/// <summary>
	/// Copies the elements into a new array in index order and pushes it with PushArray; later list
	/// changes do not affect that array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		LoadingSoldierInfo[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity to Count when the list is under about 90 percent full; otherwise nothing
	/// changes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes true only when every element satisfies the predicate; an empty list gives true, and
	/// the scan stops at the first false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		System.Predicate<LoadingSoldierInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<LoadingSoldierInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<LoadingSoldierInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) => {
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				var ret = func.PopValues(top);
				func.EndPCall(top);
				return (bool)ret[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer read. arg0 goes straight to the List indexer, so it is zero-based: 0 is the first
	/// element and Count - 1 the last, and any other value throws ArgumentOutOfRangeException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LoadingSoldierInfo o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Indexer write: replaces the element at zero-based arg0 without changing Count. Unlike
	/// Insert, an index equal to Count is rejected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<LoadingSoldierInfo> obj = (System.Collections.Generic.List<LoadingSoldierInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<LoadingSoldierInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		LoadingSoldierInfo arg1 = (LoadingSoldierInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(LoadingSoldierInfo));
		obj[arg0] = arg1;
		return 0;
	}
}
