/// <summary>
/// Exposes System.Collections.Generic.List&lt;RewardInfo&gt; to Lua scripts as a library named
/// List_RewardInfo: Register builds a table of Lua-callable static callbacks plus two properties
/// and hands them to LuaScriptMgr.RegisterLib. Each callback follows the Lua C-function convention.
/// It reads its arguments from the Lua stack, with the list itself in slot 1 for instance members,
/// and calls the matching List&lt;T&gt; member. It pushes any result and returns how many values it
/// pushed. Overloads are chosen by the argument count from lua_gettop, and sometimes also by a type
/// check. Lua functions passed where a delegate is expected are wrapped in closures that call back
/// into Lua for each element.
/// </summary>
public class List_RewardInfoWrap
{
	/// <summary>
	/// Instances hold no state; every other member is static, so the class is used only through
	/// Register and the callbacks it installs.
	/// </summary>
	public List_RewardInfoWrap()
	{
	}

	/// <summary>
	/// Returned to Lua by GetClassType so scripts can obtain the System.Type of the wrapped list.
	/// </summary>
	private static System.Type classType = typeof(System.Collections.Generic.List<RewardInfo>);

	/// <summary>
	/// Must run once per Lua state before scripts can use List_RewardInfo; the names given here are
	/// the ones scripts call, and each maps to one callback below.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// "New" is the constructor entry, and get_Item/set_Item carry the indexer, since a Lua
		// call cannot use C# indexer syntax directly.
		LuaMethod[] methods = new LuaMethod[]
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
			new LuaMethod("New", _CreateList_RewardInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Capacity gets both a getter and a setter, while Count passes null as its setter, so
		// Count can be read but not assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers the methods and fields under the Lua name List_RewardInfo for the closed
		// generic list type, with typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "List_RewardInfo", typeof(System.Collections.Generic.List<RewardInfo>), methods, fields, typeof(object));
	}

	/// <summary>
	/// Implements List_RewardInfo.New, choosing among the three List&lt;RewardInfo&gt; constructors
	/// by the arguments given; there is no self slot here, so slot 1 is the first real argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateList_RewardInfo(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack; zero means New() with no
		// arguments.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<RewardInfo> obj = new System.Collections.Generic.List<RewardInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The int check comes before the IEnumerable check, so New(16) creates an empty list
			// with capacity 16 rather than being treated as a sequence.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<RewardInfo> obj = new System.Collections.Generic.List<RewardInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<RewardInfo>)))
		{
			// A sequence argument produces a new list holding the same RewardInfo elements in the
			// same order.
			System.Collections.Generic.IEnumerable<RewardInfo> arg0 = (System.Collections.Generic.IEnumerable<RewardInfo>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<RewardInfo>));
			System.Collections.Generic.List<RewardInfo> obj = new System.Collections.Generic.List<RewardInfo>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Reached for any other shape, such as two arguments or a single argument of neither type;
		// nothing is pushed.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.New");
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType, taking no arguments and returning one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for the Capacity field; the object arrives in slot 1 and is read with GetLuaObject,
	/// not the self-checking GetNetObjectSelf used by methods.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)o;

		// A null result means slot 1 held no list, so an error is raised instead of reading
		// Capacity.
		if (obj == null)
		{
			// The message depends on what slot 1 was: a plain Lua table is reported as lacking the
			// member, anything else as indexing a nil value.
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

		// Capacity is the allocated slot count, which is at least Count; for a list made with
		// New(16) holding three items it reads 16.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	/// <summary>
	/// Getter for the read-only Count field, using the same null checks and error messages as
	/// get_Capacity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)o;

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

		// Count is the number of stored elements, so for a list with three items it is 3
		// regardless of capacity.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	/// <summary>
	/// Setter for Capacity, registered alongside get_Capacity; it returns 0 because an assignment
	/// yields no value to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Capacity(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)o;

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

		// Slot 3 is read because a Lua field assignment arrives as object, key and value; slot 2
		// holds the key name and is not needed here.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Appends one RewardInfo to the end of the list and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		// The count of 2 includes the list in slot 1, so list:Add(item) passes exactly two stack
		// values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Appends every element of a sequence in slot 2 to the end of the list, keeping the sequence
	/// order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Collections.Generic.IEnumerable<RewardInfo> arg0 = (System.Collections.Generic.IEnumerable<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<RewardInfo>));
		obj.AddRange(arg0);
		return 0;
	}

	/// <summary>
	/// Returns a ReadOnlyCollection wrapping this list; it is a view, so later changes to the list
	/// are visible through it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Collections.ObjectModel.ReadOnlyCollection<RewardInfo> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Searches a list that must already be sorted by the same ordering; the result is the index if
	/// found, or a negative number whose bitwise complement is the insertion point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BinarySearch(System.IntPtr L)
	{
		// Overloads differ by stack size: 2 is (self, item), 3 is (self, item, comparer), 5 is
		// (self, index, count, item, comparer); a count of 4 falls through to the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			// Uses the default comparer for RewardInfo; for example, with three sorted items where
			// the target belongs between index 0 and 1, the result is ~1, which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			System.Collections.Generic.IComparer<RewardInfo> arg1 = (System.Collections.Generic.IComparer<RewardInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<RewardInfo>));
			// The comparer in slot 3 must define the same order the list was sorted by, or the
			// search result is not meaningful.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			// Searches only count elements starting at index; list:BinarySearch(2, 3, item, cmp)
			// looks at indices 2, 3 and 4.
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			RewardInfo arg2 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(RewardInfo));
			System.Collections.Generic.IComparer<RewardInfo> arg3 = (System.Collections.Generic.IComparer<RewardInfo>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<RewardInfo>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.BinarySearch");
		return 0;
	}

	/// <summary>
	/// Removes all elements; Count becomes 0, and Capacity is not reduced by this call alone.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Pushes true if any element equals the argument under RewardInfo's default equality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Copies list elements into a RewardInfo array built from slot 2 or 3, choosing the overload
	/// by stack size: 2, 3 or 5 values including the list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CopyTo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// The whole list is copied starting at index 0 of the array, so the array must have at
			// least Count slots.
			RewardInfo[] arg0 = LuaScriptMgr.GetArrayObject<RewardInfo>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo[] arg0 = LuaScriptMgr.GetArrayObject<RewardInfo>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// Five values mean (self, source index, array, array index, count); list:CopyTo(1,
			// arr, 0, 2) copies list items 1 and 2 into arr[0] and arr[1].
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			RewardInfo[] arg1 = LuaScriptMgr.GetArrayObject<RewardInfo>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.CopyTo");
		return 0;
	}

	/// <summary>
	/// Pushes true if any element satisfies the predicate in slot 2, which may be a Lua function or
	/// an existing Predicate&lt;RewardInfo&gt; object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		// The same predicate-building pattern appears in every search method below.
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function is fetched as an existing Predicate<RewardInfo>
		// object.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			// A Lua function is wrapped so that List<T> can call it as a C# predicate, once per
			// element tested.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall records the stack top so that results can be collected and the stack
				// restored afterwards.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// The 1 is the argument count: the single element pushed just before.
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The first returned value is unboxed as a bool, so the Lua function must return a
				// boolean.
				return (System.Boolean)objs[0];
			};
		}

		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the first element, in list order, for which the predicate is true, or RewardInfo's
	/// default value when none matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		// The search stops at the first match, so the predicate may run on fewer than Count
		// elements.
		RewardInfo o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes a new List&lt;RewardInfo&gt; holding every matching element in original order; an
	/// empty list results when nothing matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		System.Collections.Generic.List<RewardInfo> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the index of the first matching element, or -1 when none matches; the predicate is
	/// always the last argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Stack sizes 2, 3 and 4 mean (self, pred), (self, start, pred) and (self, start, count,
		// pred).
		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			System.Predicate<RewardInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// Searching starts at this index and runs to the end; list:FindIndex(2, f) skips
			// indices 0 and 1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<RewardInfo> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// Only count elements from start are tested; start 1 with count 2 tests indices 1 and
			// 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<RewardInfo> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.FindIndex");
		return 0;
	}

	/// <summary>
	/// Pushes the last element for which the predicate is true, scanning from the end, or the
	/// default value when none matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		RewardInfo o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the index of the last matching element, or -1, with the same stack shapes as
	/// FindIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindLastIndex(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			System.Predicate<RewardInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// With a start index the scan runs backward from that index toward 0, so start 3 tests
			// indices 3, 2, 1 and 0.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<RewardInfo> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<RewardInfo> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<RewardInfo>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					return (System.Boolean)objs[0];
				};
			}

			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.FindLastIndex");
		return 0;
	}

	/// <summary>
	/// Calls the action in slot 2 once for each element in order; a Lua function becomes an
	/// Action&lt;RewardInfo&gt; wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Action<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// Unlike the predicate wrappers, no results are popped, since an action returns
				// nothing to C#.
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
	/// Returns an enumerator over the list for Lua to drive step by step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Collections.Generic.List<RewardInfo>.Enumerator o = obj.GetEnumerator();
		// Casting the struct enumerator to the IEnumerator interface boxes it, so Lua holds one
		// boxed copy that advances in place across MoveNext calls.
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	/// <summary>
	/// Pushes a new list holding count elements from index; GetRange(1, 2) gives the items at 1 and
	/// 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		System.Collections.Generic.List<RewardInfo> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the first index of an equal element, or -1; stack sizes 2, 3 and 4 add an optional
	/// start index and count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			// The search begins at this index; IndexOf(item, 2) ignores matches at 0 and 1.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Limits the search to count elements from the start index.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.IndexOf");
		return 0;
	}

	/// <summary>
	/// Inserts the element at the given zero-based index, shifting later elements up; an index
	/// equal to Count appends.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RewardInfo arg1 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardInfo));
		obj.Insert(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Inserts all elements of a sequence at the index, keeping their order and shifting later
	/// elements up.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<RewardInfo> arg1 = (System.Collections.Generic.IEnumerable<RewardInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<RewardInfo>));
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Pushes the last index of an equal element, or -1, with the same optional start and count
	/// arguments as IndexOf.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LastIndexOf(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The search runs backward from the start index over count elements; start 4 with
			// count 2 checks indices 4 and 3.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.LastIndexOf");
		return 0;
	}

	/// <summary>
	/// Removes the first element equal to the argument and pushes whether one was found.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		RewardInfo arg0 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RewardInfo));
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element matching the predicate and pushes how many were removed; for example,
	/// 2 of 5 removed leaves Count at 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes the element at the zero-based index, shifting later elements down by one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RemoveAt(arg0);
		return 0;
	}

	/// <summary>
	/// Removes count elements starting at index; RemoveRange(1, 2) on five items leaves the items
	/// formerly at 0, 3 and 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Reverses the order of elements, either for the whole list or for a range of them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reverse(System.IntPtr L)
	{
		// Stack size 1 is self only and reverses everything; 3 is (self, index, count), so
		// Reverse(0, 2) swaps the first two elements.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.Reverse");
		return 0;
	}

	/// <summary>
	/// Sorts the list in place, choosing the overload by stack size and, for two values, by the
	/// type of the second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Sort(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// With no extra argument, the default comparer for RewardInfo orders the list.
		if (count == 1)
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<RewardInfo>), typeof(System.Comparison<RewardInfo>)))
		{
			// The checks run in order, so a value accepted as a Comparison is handled here before
			// the IComparer branch is tried.
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			System.Comparison<RewardInfo> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function value is fetched with GetLuaObject and cast straight to
				 // Comparison<RewardInfo>.
				 arg0 = (System.Comparison<RewardInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// A Lua function is wrapped as a two-argument comparison, called with both
				// elements for each comparison the sort makes.
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 turns the Lua number into an int; negative means param0
					// sorts first, zero means equal, positive means param1 sorts first.
					return System.Convert.ToInt32(objs[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<RewardInfo>), typeof(System.Collections.Generic.IComparer<RewardInfo>)))
		{
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			// An IComparer object supplies the ordering through its Compare method.
			System.Collections.Generic.IComparer<RewardInfo> arg0 = (System.Collections.Generic.IComparer<RewardInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			// Four values mean (self, index, count, comparer), sorting only that range; Sort(2, 3,
			// cmp) orders indices 2 to 4 and leaves the rest unchanged.
			System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<RewardInfo> arg2 = (System.Collections.Generic.IComparer<RewardInfo>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<RewardInfo>));
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<RewardInfo>.Sort");
		return 0;
	}

	/// <summary>
	/// Pushes a new array holding the elements in list order, made with PushArray rather than
	/// PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		RewardInfo[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	/// <summary>
	/// Shrinks Capacity toward Count when the spare space is large enough for List&lt;T&gt; to
	/// consider it worthwhile.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		obj.TrimExcess();
		return 0;
	}

	/// <summary>
	/// Pushes true when every element satisfies the predicate; on an empty list the predicate never
	/// runs and the result is true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		System.Predicate<RewardInfo> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<RewardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<RewardInfo>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				return (System.Boolean)objs[0];
			};
		}

		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Reads the element at a zero-based index: list:get_Item(0) returns the first element, not the
	/// Lua-style index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RewardInfo o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Replaces the element at a zero-based index with slot 3's value; the index must be below
	/// Count, since the setter does not append.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<RewardInfo> obj = (System.Collections.Generic.List<RewardInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<RewardInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		RewardInfo arg1 = (RewardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(RewardInfo));
		obj[arg0] = arg1;
		return 0;
	}
}
