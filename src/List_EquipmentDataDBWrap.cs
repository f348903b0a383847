/// <summary>
/// Exposes System.Collections.Generic.List&lt;EquipmentDataDB&gt; to Lua scripts. Register gives
/// LuaScriptMgr.RegisterLib a table of name-to-callback pairs and the Capacity and Count accessors,
/// under the Lua name List_EquipmentDataDB. Each callback receives only the Lua state pointer. It
/// reads the list from stack slot 1 and its arguments from the slots after it, forwards them to the
/// matching List&lt;T&gt; member, pushes any result, and returns how many values it pushed,
/// following the Lua C-function convention. Overloads are chosen by the argument count from
/// lua_gettop. Predicate, action and comparison arguments take either a .NET delegate or a Lua
/// function; a Lua function is wrapped in a C# lambda that calls back into Lua for each element.
/// </summary>
public class List_EquipmentDataDBWrap
{
	/// <summary>
	/// An empty instance constructor; every member used from Lua is static, so no instance is
	/// needed for Register or the callbacks.
	/// </summary>
	public List_EquipmentDataDBWrap()
	{
	}

	/// <summary>
	/// The closed generic type handed back to Lua by GetClassType; it is the same type that
	/// Register passes to RegisterLib.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<EquipmentDataDB>);

	/// <summary>
	/// Must run against a Lua state before scripts use List_EquipmentDataDB, because the method
	/// table and accessors only exist in Lua once RegisterLib has been given them.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The Lua-side names are the List<T> member names, except that "New" maps to the
		// constructor callback and "GetClassType" returns the Type object; the indexer is reached
		// through get_Item and set_Item rather than through Lua's own bracket syntax.
		LuaInterface.LuaMethod[] methods = new LuaInterface.LuaMethod[] {new LuaInterface.LuaMethod("Add", Add), new LuaInterface.LuaMethod("AddRange", AddRange), new LuaInterface.LuaMethod("AsReadOnly", AsReadOnly), new LuaInterface.LuaMethod("BinarySearch", BinarySearch), new LuaInterface.LuaMethod("Clear", Clear), new LuaInterface.LuaMethod("Contains", Contains), new LuaInterface.LuaMethod("CopyTo", CopyTo), new LuaInterface.LuaMethod("Exists", Exists), new LuaInterface.LuaMethod("Find", Find), new LuaInterface.LuaMethod("FindAll", FindAll), new LuaInterface.LuaMethod("FindIndex", FindIndex), new LuaInterface.LuaMethod("FindLast", FindLast), new LuaInterface.LuaMethod("FindLastIndex", FindLastIndex), new LuaInterface.LuaMethod("ForEach", ForEach), new LuaInterface.LuaMethod("GetEnumerator", GetEnumerator), new LuaInterface.LuaMethod("GetRange", GetRange), new LuaInterface.LuaMethod("IndexOf", IndexOf), new LuaInterface.LuaMethod("Insert", Insert), new LuaInterface.LuaMethod("InsertRange", InsertRange), new LuaInterface.LuaMethod("LastIndexOf", LastIndexOf), new LuaInterface.LuaMethod("Remove", Remove), new LuaInterface.LuaMethod("RemoveAll", RemoveAll), new LuaInterface.LuaMethod("RemoveAt", RemoveAt), new LuaInterface.LuaMethod("RemoveRange", RemoveRange), new LuaInterface.LuaMethod("Reverse", Reverse), new LuaInterface.LuaMethod("Sort", Sort), new LuaInterface.LuaMethod("ToArray", ToArray), new LuaInterface.LuaMethod("TrimExcess", TrimExcess), new LuaInterface.LuaMethod("TrueForAll", TrueForAll), new LuaInterface.LuaMethod("get_Item", get_Item), new LuaInterface.LuaMethod("set_Item", set_Item), new LuaInterface.LuaMethod("New", _CreateList_EquipmentDataDB), new LuaInterface.LuaMethod("GetClassType", GetClassType)};
		// Capacity gets both a getter and a setter, while Count gets a null setter, so Count can
		// be read from Lua but not assigned.
		LuaInterface.LuaField[] fields = new LuaInterface.LuaField[] {new LuaInterface.LuaField("Capacity", get_Capacity, set_Capacity), new LuaInterface.LuaField("Count", get_Count, null)};
		LuaScriptMgr.RegisterLib(L, "List_EquipmentDataDB", typeof(System.Collections.Generic.List<EquipmentDataDB>), methods, fields, typeof(object));
	}

	/// <summary>
	/// Builds a new list for Lua's New call, picking the constructor overload by argument count and
	/// type: no arguments gives an empty list, and one numeric argument sets the initial capacity,
	/// e.g. New(10) yields Count 0 and Capacity 10. One enumerable argument copies its elements in
	/// order. The int check runs before the IEnumerable check, so a value that passes both is
	/// treated as a capacity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateList_EquipmentDataDB(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack; for a C function called from Lua,
		// that is the argument count.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = new System.Collections.Generic.List<EquipmentDataDB>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<EquipmentDataDB> obj = new System.Collections.Generic.List<EquipmentDataDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<EquipmentDataDB>)))
		{
			System.Collections.Generic.IEnumerable<EquipmentDataDB> arg0 = (System.Collections.Generic.IEnumerable<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<EquipmentDataDB>));
			System.Collections.Generic.List<EquipmentDataDB> obj = new System.Collections.Generic.List<EquipmentDataDB>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count or type combination, such as two arguments, raises a Lua error with
			// this message instead of building a list.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the static classType so Lua code can get the System.Type of
	/// List&lt;EquipmentDataDB&gt;, for example to pass to reflection-style helpers; it reads no
	/// arguments and returns one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads Capacity, the size of the backing array, which is never less than Count. The list
	/// comes from slot 1 through GetLuaObject rather than GetNetObjectSelf, and the null branch is
	/// what separates the two error messages.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)o;

		if (obj == null)
		{
			// The Lua type of slot 1 picks the message: a table there means the member was looked
			// up on something that has no such property, while any other value is reported as
			// indexing a nil value.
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

		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Reads the number of elements actually stored, as opposed to Capacity; the null handling
	/// matches get_Capacity, only with Count in the messages.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)o;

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

		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	/// <summary>
	/// Assigns Capacity. Setting it below the current Count makes List&lt;T&gt; throw
	/// ArgumentOutOfRangeException, and setting it to Count shrinks the backing array to fit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)o;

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

		// Slot 2 is skipped and the new value comes from slot 3. The (int) cast truncates a
		// fractional Lua number toward zero, so 7.9 becomes 7.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one element at the end, growing the backing array when Count equals Capacity;
	/// CheckArgsCount is given 2 here, for the list and the item.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of the given enumerable in order. The second argument must convert to
	/// IEnumerable&lt;EquipmentDataDB&gt;, so it has to be a .NET collection object and not a plain
	/// Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Collections.Generic.IEnumerable<EquipmentDataDB> arg0 = (System.Collections.Generic.IEnumerable<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<EquipmentDataDB>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a ReadOnlyCollection wrapper, not a copy, so later changes to the list show through
	/// it, but Lua cannot change the list through the wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Collections.ObjectModel.ReadOnlyCollection<EquipmentDataDB> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Searches a list that must already be sorted by the same ordering, choosing the overload by
	/// argument count: 2 means item, 3 means item and comparer, and 5 means start index, count,
	/// item and comparer. A count of 4 falls through to the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			// When the item is missing, List<T>.BinarySearch returns the bitwise complement of the
			// index where it would be inserted, e.g. searching b in [a, c] gives ~1, which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// The comparer must be a .NET IComparer<EquipmentDataDB> object; unlike Sort, this
			// overload does not wrap a Lua function.
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			System.Collections.Generic.IComparer<EquipmentDataDB> arg1 = (System.Collections.Generic.IComparer<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<EquipmentDataDB>));
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// The searched span runs from arg0 for arg1 elements; List<T> throws ArgumentException
			// if that span runs past Count.
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			EquipmentDataDB arg2 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 4, typeof(EquipmentDataDB));
			System.Collections.Generic.IComparer<EquipmentDataDB> arg3 = (System.Collections.Generic.IComparer<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<EquipmentDataDB>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.BinarySearch");
			return 0;
		}
	}

	/// <summary>
	/// Sets Count to zero but leaves Capacity as it is; call TrimExcess afterwards to release the
	/// backing array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Membership test using EqualityComparer&lt;EquipmentDataDB&gt;.Default, so the result depends
	/// on how EquipmentDataDB defines equality; it walks the list linearly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Copies elements into an array obtained from the Lua argument. 2 arguments copy everything
	/// starting at array index 0, and 3 arguments give a start index in the array. 5 arguments mean
	/// list index, array, array index and count, which is why the array sits in slot 3 in that
	/// branch. The destination must have room for the copied elements.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB[] objs0 = LuaScriptMgr.GetArrayObject<EquipmentDataDB>(L, 2);
			obj.CopyTo(objs0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB[] objs0 = LuaScriptMgr.GetArrayObject<EquipmentDataDB>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(objs0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			EquipmentDataDB[] objs1 = LuaScriptMgr.GetArrayObject<EquipmentDataDB>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, objs1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.CopyTo");
			return 0;
		}
	}

	/// <summary>
	/// Returns true if any element satisfies the predicate; it stops at the first match and returns
	/// false for an empty list without calling the predicate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is taken as an existing .NET
		// Predicate<EquipmentDataDB> object.
		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			// A Lua function is wrapped in a C# lambda. The lambda captures this callback's L, and
			// List<T> invokes it synchronously before Exists returns, so the same state is still
			// active for every call back into Lua.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// For each element, BeginPCall records the stack top, the element is pushed as the
				// single argument, PCall runs the function with 1 argument, and PopValues collects
				// its results above that top. EndPCall then ends the call using the same top. The
				// Lua function has to return a boolean as its first value, because it is unboxed
				// directly as bool.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the first element that matches, scanning from index 0. If nothing matches it returns
	/// default(EquipmentDataDB), and that value is pushed as the result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			// Wraps a Lua function in the same way as Exists: one element per call, with a boolean
			// first result expected.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		EquipmentDataDB o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a new List&lt;EquipmentDataDB&gt; holding the matches in their original order; the
	/// source list is left as it is, and an empty result is still a list object, not nil.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Each element passes through this lambda once, so a Lua predicate runs Count times
			// during FindAll.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		System.Collections.Generic.List<EquipmentDataDB> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the index of the first match, or -1. 2 arguments search the whole list, 3 arguments
	/// start at a given index, and 4 give a start index and an element count. For example,
	/// FindIndex(2, 3, f) examines indices 2, 3 and 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			System.Predicate<EquipmentDataDB> arg0 = null;
			LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

			// In this overload the predicate is in slot 2; in the longer overloads the numeric
			// arguments push it to slot 3 or 4, which is why the slot read changes between
			// branches.
			if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			// The start index is a 0-based C# index, so a Lua caller passing 1 starts at the
			// second element.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EquipmentDataDB> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			// arg0 is the start index and arg1 the number of elements; List<T> throws
			// ArgumentOutOfRangeException if start plus count exceeds Count.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EquipmentDataDB> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.FindIndex");
			return 0;
		}
	}

	/// <summary>
	/// Returns the last matching element, scanning from the end toward index 0, or
	/// default(EquipmentDataDB) when nothing matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		EquipmentDataDB o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the index of the last match, or -1, with the same argument layouts as FindIndex, but
	/// the search runs backward from the start index. For example, FindLastIndex(5, 3, f) examines
	/// indices 5, 4 and 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			System.Predicate<EquipmentDataDB> arg0 = null;
			LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			// With only a start index, the backward search covers indices from that index down to
			// 0.
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<EquipmentDataDB> arg1 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			// The backward span is start index arg0 and count arg1, so arg0 - arg1 + 1 must not be
			// negative, or List<T> throws.
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<EquipmentDataDB> arg2 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<EquipmentDataDB>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs1[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.FindLastIndex");
			return 0;
		}
	}

	/// <summary>
	/// Runs an action on each element in index order and pushes nothing back, so it returns 0
	/// values to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Action<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<EquipmentDataDB>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Unlike the predicate wrappers, this lambda calls PopValues on nothing and ignores
			// whatever the Lua function returns; it only pushes the element, calls, and ends the
			// call.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ForEach(arg0);
		return 0;
	}

	/// <summary>
	/// Hands Lua an enumerator over the list, with the usual MoveNext and Current protocol.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Collections.Generic.List<EquipmentDataDB>.Enumerator o = obj.GetEnumerator();
		// List<T>.Enumerator is a struct, so the cast to IEnumerator boxes it, and Lua then
		// advances that single boxed copy. Changing the list afterwards makes its MoveNext throw
		// InvalidOperationException.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Returns a new list with a shallow copy of arg1 elements starting at index arg0, e.g.
	/// GetRange(1, 2) on [a, b, c, d] gives [b, c]; reference-type elements are shared with the
	/// source.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Returns the 0-based index of the first equal element, or -1. The 3-argument form starts at a
	/// given index, and the 4-argument form also limits how many elements are searched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.IndexOf");
			return 0;
		}
	}

	/// <summary>
	/// Inserts at a 0-based position and shifts later elements up by one; an index equal to Count
	/// appends, and anything above Count throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataDB arg1 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentDataDB));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts all elements of the enumerable at the given position, keeping their order, e.g.
	/// InsertRange(1, [x, y]) on [a, b] gives [a, x, y, b].
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<EquipmentDataDB> arg1 = (System.Collections.Generic.IEnumerable<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<EquipmentDataDB>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Returns the index of the last equal element, or -1. With a start index, the search runs
	/// backward from that index; with a count, it covers that many elements ending at the index.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.LastIndexOf");
			return 0;
		}
	}

	/// <summary>
	/// Removes only the first equal element and reports whether one was found, so duplicates after
	/// it stay in the list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		EquipmentDataDB arg0 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 2, typeof(EquipmentDataDB));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element that matches the predicate and returns how many were removed. The
	/// predicate sees each element once, and the order of the elements that remain is kept.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at a 0-based index, shifting later elements down; an index at or above
	/// Count throws ArgumentOutOfRangeException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes arg1 elements starting at index arg0; a count of 0 leaves the list unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Reverses the whole list in place with 1 argument, or a span given as start index and count
	/// with 3, e.g. Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e]. Two arguments are not
	/// accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.Reverse");
			return 0;
		}
	}

	/// <summary>
	/// Sorts in place. With no extra argument it uses the default comparer, which needs
	/// EquipmentDataDB to be comparable or List&lt;T&gt; throws InvalidOperationException. With 2
	/// arguments it takes a Comparison or an IComparer, and with 4 a start index, count and
	/// comparer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EquipmentDataDB>), typeof(System.Comparison<EquipmentDataDB>)))
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			System.Comparison<EquipmentDataDB> arg0 = null;
			LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Comparison<EquipmentDataDB>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The Lua comparer gets both elements as arguments and must return a number:
				// negative when the first sorts earlier, zero when they are equal, positive when
				// it sorts later.
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					System.Object[] objs1 = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 rounds to the nearest integer, with halves going to the even
					// integer. A Lua result of 0.4 becomes 0 and counts as equal, and 1.5 becomes
					// 2.
					return System.Convert.ToInt32(objs1[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<EquipmentDataDB>), typeof(System.Collections.Generic.IComparer<EquipmentDataDB>)))
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			// This branch takes slot 2 through GetLuaObject and casts it straight to IComparer, so
			// only an existing .NET comparer object works here.
			System.Collections.Generic.IComparer<EquipmentDataDB> arg0 = (System.Collections.Generic.IComparer<EquipmentDataDB>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<EquipmentDataDB> arg2 = (System.Collections.Generic.IComparer<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<EquipmentDataDB>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<EquipmentDataDB>.Sort");
			return 0;
		}
	}

	/// <summary>
	/// Copies the elements into a new array of length Count and pushes it with PushArray; later
	/// list changes do not affect the copy.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		EquipmentDataDB[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity to Count only when the list uses less than about 90 percent of its
	/// capacity; otherwise List&lt;T&gt; leaves the array as it is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Returns true only if every element satisfies the predicate; it stops at the first failure,
	/// and for an empty list it returns true without calling the predicate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		System.Predicate<EquipmentDataDB> arg0 = null;
		LuaInterface.LuaTypes funcType1 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType1 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<EquipmentDataDB>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<EquipmentDataDB>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				System.Object[] objs1 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs1[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reads the element at a 0-based index, so Lua code must pass 0 for the first element. An
	/// index that is negative or at least Count throws ArgumentOutOfRangeException.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataDB o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces the element at an existing 0-based index, with the new value in slot 3. This cannot
	/// append, because the index must be below Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<EquipmentDataDB> obj = (System.Collections.Generic.List<EquipmentDataDB>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<EquipmentDataDB>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		EquipmentDataDB arg1 = (EquipmentDataDB)LuaScriptMgr.GetNetObject(L, 3, typeof(EquipmentDataDB));
		obj[arg0] = arg1;
		return 0;
	}
}
