/// <summary>
/// Exposes System.Collections.Generic.List&lt;YingCaiShenData&gt; to Lua. Register hands a table of
/// named callbacks, plus Capacity and Count accessors, to LuaScriptMgr.RegisterLib. Each callback
/// takes the list from stack slot 1 and reads its arguments from later slots. It then calls the
/// matching List&lt;T&gt; member, pushes any result and returns how many values it pushed.
/// Overloads sharing one Lua name are told apart by the lua_gettop count, in places with a type
/// check, and other counts raise a Lua error. A Lua function passed where .NET wants a delegate is
/// wrapped in a lambda that calls back into Lua for each element visited.
/// </summary>
public class List_YingCaiShenDataWrap
{
	/// <summary>
	/// Lua code reaches the callbacks below only through the names registered here, so a new member
	/// needs an entry in regs or fields as well as its method.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each string is the name scripts call and each delegate is the callback that runs. New
		// maps to the constructor wrapper and GetClassType to the type lookup; neither is a
		// List<T> member. Renaming a string changes the script-facing API with no compile error.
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
			new LuaMethod("New", _CreateList_YingCaiShenData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Properties are registered as getter and setter pairs. Count has a null setter, so only
		// reading it is wired up. Both getters read the list from slot 1 and test it for null
		// themselves, unlike the method callbacks.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers everything under the global name List_YingCaiShenData, tied to the concrete
		// list type, with object passed as the base type argument.
		LuaScriptMgr.RegisterLib(L, "List_YingCaiShenData", typeof(System.Collections.Generic.List<YingCaiShenData>), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as entered from native code, which ahead-of-time
	/// compiled runtimes need in order to build a native entry point. Every callback in this class
	/// carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateList_YingCaiShenData(System.IntPtr L)
	{
		// In the Lua C API, lua_gettop gives the number of values on the stack, which here is the
		// number of arguments passed to New.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// With no arguments the result is an empty list with the default capacity.
		if (count == 0)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = new System.Collections.Generic.List<YingCaiShenData>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// A single number is taken as an initial capacity and truncated toward zero by the
			// cast, so New(10.9) gives Capacity 10 and Count 0. A negative number makes the List
			// constructor throw. The int test comes first, so a number is never read as a
			// sequence.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<YingCaiShenData> obj = new System.Collections.Generic.List<YingCaiShenData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<YingCaiShenData>)))
		{
			// Any other single argument that passes the IEnumerable check is copied element by
			// element into the new list. Later changes to the source's membership do not reach it.
			System.Collections.Generic.IEnumerable<YingCaiShenData> arg0 = (System.Collections.Generic.IEnumerable<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<YingCaiShenData>));
			System.Collections.Generic.List<YingCaiShenData> obj = new System.Collections.Generic.List<YingCaiShenData>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error with this message and does not return normally; the
			// return only satisfies the int signature. Two or more arguments, or one argument of
			// neither type, end here.
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.New");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type held in classType. No stack slot is read, so the call
		// works with or without arguments.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The static initializer runs before first access, so GetClassType never sees this field
	/// unset.
	/// </summary>
	static System.Type classType = typeof(System.Collections.Generic.List<YingCaiShenData>);

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(System.IntPtr L)
	{
		// Slot 1 holds the object the property is read from. If it is null, the cast on the next
		// line yields a null list, which the check below catches.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)o;

		if (obj == null)
		{
			// A null list gives one of two errors, chosen by Lua type: a table at slot 1 is
			// reported as an unknown member, and anything else as indexing a nil value.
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

		// Capacity is the size of the backing storage and is never below Count.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		// Same slot-1 lookup and null handling as get_Capacity, with Count in the messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)o;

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

		// Count is the number of stored elements; one value is pushed.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(System.IntPtr L)
	{
		// Same slot-1 lookup and null handling as the getters, before any value is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)o;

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

		// The new value is read from slot 3; slot 2 is not read here. The cast truncates, so 7.9
		// sets 7. A value below Count makes List<T> throw.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter pushes no results, so zero is returned.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		// The count given to CheckArgsCount includes the list in slot 1, so 2 means one real
		// argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// In every method callback, slot 1 is the receiver fetched with GetNetObjectSelf;
		// arguments start at slot 2.
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
		// Appends at index Count. Duplicates are allowed, and Capacity grows when the list is
		// full.
		obj.Add(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Collections.Generic.IEnumerable<YingCaiShenData> arg0 = (System.Collections.Generic.IEnumerable<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<YingCaiShenData>));
		// Appends the source's elements in enumeration order after the current last element.
		obj.AddRange(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// The wrapper is a live read-only view. Later Add or Remove calls on the list show through
		// it.
		System.Collections.ObjectModel.ReadOnlyCollection<YingCaiShenData> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		// The overload is chosen by count alone: 2 is (item), 3 is (item, comparer) and 5 is
		// (index, count, item, comparer). A 4-argument call has no overload and errors.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			// The list must already be sorted by the default ordering. A hit returns its
			// zero-based index, and a miss returns the bitwise complement of the insertion point.
			// For example, searching b in [a, c] gives ~1, which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			System.Collections.Generic.IComparer<YingCaiShenData> arg1 = (System.Collections.Generic.IComparer<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<YingCaiShenData>));
			// A null comparer falls back to the default comparer; the list must be sorted by
			// whichever is used.
			int o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			// Only the count elements starting at index are searched, and index plus count must
			// not exceed Count.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			YingCaiShenData arg2 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 4, typeof(YingCaiShenData));
			System.Collections.Generic.IComparer<YingCaiShenData> arg3 = (System.Collections.Generic.IComparer<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<YingCaiShenData>));
			int o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.BinarySearch");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		obj.Clear();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
		// Compares with the element type's default equality in a linear scan and pushes the
		// outcome as a Lua boolean.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(System.IntPtr L)
	{
		// 2 is (array), 3 is (array, arrayIndex) and 5 is (index, array, arrayIndex, count). In
		// the five-argument form the list index comes before the array, unlike the other two.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData[] arg0 = LuaScriptMgr.GetArrayObject<YingCaiShenData>(L, 2);
			// The array needs room for all Count elements from position 0, or List<T> throws.
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData[] arg0 = LuaScriptMgr.GetArrayObject<YingCaiShenData>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Copies every element starting at arrayIndex. With Count 3 and arrayIndex 2, the
			// array needs a length of at least 5.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			YingCaiShenData[] arg1 = LuaScriptMgr.GetArrayObject<YingCaiShenData>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies arg3 elements, starting at list index arg0, into the array from position
			// arg2.
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.CopyTo");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// arg0 starts null and is set by exactly one of the two branches below.
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// The lua_type test decides the form. A value that is not a Lua function is fetched as a
		// .NET Predicate, and a Lua function is wrapped below. A table with a call metamethod is
		// not LUA_TFUNCTION, so it takes the first branch.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			// The lambda captures this LuaFunction and the state L, and uses both each time the
			// predicate runs during the List call below.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					// BeginPCall returns the stack top before the call, and PopValues and EndPCall
					// receive that same top. The begin, call, pop and end steps must stay in this
					// order.
					int top = func.BeginPCall();
					// The element is pushed as the only argument, matching the 1 passed to PCall.
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					// Only the first result is used, and it must arrive as a boxed bool. A Lua
					// true or false works. A nil or a number fails the unboxing cast rather than
					// being read as truthy or falsy.
					return (bool)objs2[0];
				};
		}

		// Exists stops at the first match, so the Lua function may run fewer times than Count. An
		// empty list gives false without calling it.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Find(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			// Wrapped the same way as in Exists.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
		}

		// Find returns the first match, or the default value of YingCaiShenData when nothing
		// matches, and pushes it either way.
		YingCaiShenData o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			// Wrapped the same way as in Exists.
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
		}

		// FindAll builds a new list, possibly empty, holding the matches in their original order.
		// Later adds or removes on either list leave the other unchanged.
		System.Collections.Generic.List<YingCaiShenData> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(System.IntPtr L)
	{
		// 2 is (match), 3 is (startIndex, match) and 4 is (startIndex, count, match). The
		// predicate is always last, so its slot number moves with the count.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			System.Predicate<YingCaiShenData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			// Pushes the zero-based index of the first match, or -1 when none matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<YingCaiShenData> arg1 = null;
			// Here the predicate sits in slot 3, after the start index in slot 2.
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			// Searches from startIndex through the last element.
			int o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<YingCaiShenData> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			// Tests count elements beginning at startIndex, so FindIndex(2, 3, f) tests indexes 2,
			// 3 and 4.
			int o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.FindIndex");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
		}

		// Scans from the end, so when several elements match, the one with the highest index is
		// returned.
		YingCaiShenData o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(System.IntPtr L)
	{
		// Same argument layout as FindIndex, but each range is walked backward from its start
		// index.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			System.Predicate<YingCaiShenData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<YingCaiShenData> arg1 = null;
			LuaInterface.LuaTypes funcType3 = LuaInterface.LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);

				arg1 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			// startIndex is where the backward search begins, so FindLastIndex(4, f) tests indexes
			// 4 down to 0.
			int o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<YingCaiShenData> arg2 = null;
			LuaInterface.LuaTypes funcType4 = LuaInterface.LuaDLL.lua_type(L, 4);

			if (funcType4 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<YingCaiShenData>));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);

				arg2 =
					(param0) =>
					{
						int top = func.BeginPCall();
						LuaScriptMgr.PushObject(L, param0);
						func.PCall(top, 1);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						return (bool)objs2[0];
					};
			}

			// Covers count elements ending at startIndex, so FindLastIndex(5, 3, f) tests 5, 4 and
			// 3.
			int o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.FindLastIndex");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Action<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		// Same choice as in the predicate methods, but the delegate is an Action and produces no
		// result.
		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<YingCaiShenData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					// Values returned by the Lua function are not popped into C#, but
					// EndPCall(top) still pairs with BeginPCall.
					func.PCall(top, 1);
					func.EndPCall(top);
				};
		}

		// Runs the action once per element in index order; an empty list never calls it.
		obj.ForEach(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// List<T>.Enumerator is a struct. It is given to Push, not to the PushObject used for
		// reference results elsewhere.
		System.Collections.Generic.List<YingCaiShenData>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list referring to the same elements, and arg0 plus arg1 must not exceed
		// Count. With Count 5, GetRange(3, 2) works and GetRange(3, 3) throws.
		System.Collections.Generic.List<YingCaiShenData> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(System.IntPtr L)
	{
		// 2 is (item), 3 is (item, index) and 4 is (item, index, count). Any other count errors.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			// Uses EqualityComparer<YingCaiShenData>.Default and returns the first matching index,
			// or -1 when the item is absent.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements from index, so IndexOf(x, 1, 2) looks only at indexes 1 and
			// 2.
			int o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.IndexOf");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		YingCaiShenData arg1 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 3, typeof(YingCaiShenData));
		// The index may range from 0 to Count, so Insert(Count, x) appends. Elements at and after
		// the index shift up by one.
		obj.Insert(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<YingCaiShenData> arg1 = (System.Collections.Generic.IEnumerable<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<YingCaiShenData>));
		// Inserts the whole sequence at the index, keeping its order, and shifts later elements up
		// by its length.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(System.IntPtr L)
	{
		// Same counts as IndexOf, but each search runs from its start index toward 0.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The index is where the backward search starts, so LastIndexOf(x, 3) looks at 3, 2, 1
			// and 0.
			int o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Covers count elements ending at index, so LastIndexOf(x, 4, 2) looks at 4 and 3.
			int o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.LastIndexOf");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		YingCaiShenData arg0 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 2, typeof(YingCaiShenData));
		// Removes only the first equal element and reports whether one was found. With duplicates,
		// the rest stay.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
		}

		// Pushes how many elements were removed; the predicate is evaluated once per element.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based and must be below Count; later elements shift down by one.
		obj.RemoveAt(arg0);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes arg1 elements starting at arg0, so RemoveRange(1, 2) on [a, b, c, d] leaves [a,
		// d].
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(System.IntPtr L)
	{
		// 1 reverses the whole list and 3 reverses (index, count); a 2-argument call errors.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.Reverse");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(System.IntPtr L)
	{
		// 1 uses the default comparer, 2 takes a Comparison or an IComparer, and 4 is (index,
		// count, comparer).
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			// The default ordering needs a comparable element type; otherwise List<T> throws.
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<YingCaiShenData>), typeof(System.Comparison<YingCaiShenData>)))
		{
			// Reached when CheckTypes, starting at slot 1, accepted the list and a Comparison.
			// This branch is tested before the IComparer one, so an argument that would pass both
			// lands here.
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			System.Comparison<YingCaiShenData> arg0 = null;
			LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				 // A non-function is read with GetLuaObject and cast to Comparison, whereas the
				 // predicate methods use GetNetObject.
				 arg0 = (System.Comparison<YingCaiShenData>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

				arg0 =
					(param0, param1) =>
					{
						int top = func.BeginPCall();
						// Both elements are pushed in order, matching the 2 passed to PCall.
						LuaScriptMgr.PushObject(L, param0);
						LuaScriptMgr.PushObject(L, param1);
						func.PCall(top, 2);
						object[] objs2 = func.PopValues(top);
						func.EndPCall(top);
						// The Lua comparer must return a number. Negative, zero and positive mean
						// less, equal and greater. The result goes through object and is then
						// converted to int, so a value that arrives as a double is accepted.
						return System.Convert.ToInt32(objs2[0]);
					};
			}

			// List<T>.Sort is not stable, so elements the comparer calls equal may swap relative
			// order.
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<YingCaiShenData>), typeof(System.Collections.Generic.IComparer<YingCaiShenData>)))
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			// A 2-argument call that passes neither type check falls through to the error branch,
			// since its count is not 4.
			System.Collections.Generic.IComparer<YingCaiShenData> arg0 = (System.Collections.Generic.IComparer<YingCaiShenData>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<YingCaiShenData> arg2 = (System.Collections.Generic.IComparer<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<YingCaiShenData>));
			// Sorts only count elements from index, so Sort(2, 3, c) orders indexes 2 to 4.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: List<YingCaiShenData>.Sort");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// Copies the current elements into a new array of length Count; later list changes do not
		// alter it.
		YingCaiShenData[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// Can lower Capacity toward Count; Count and the elements are unchanged.
		obj.TrimExcess();
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		System.Predicate<YingCaiShenData> arg0 = null;
		LuaInterface.LuaTypes funcType2 = LuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Predicate<YingCaiShenData>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<YingCaiShenData>));
		}
		else
		{
			LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);

			arg0 =
				(param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
		}

		// An empty list gives true without calling the predicate, and the first false ends the
		// scan.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		// The index is used as given, so it is zero-based and get_Item(list, 1) returns the second
		// element. It must be below Count, or the indexer throws.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		YingCaiShenData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<YingCaiShenData> obj = (System.Collections.Generic.List<YingCaiShenData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<YingCaiShenData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		YingCaiShenData arg1 = (YingCaiShenData)LuaScriptMgr.GetNetObject(L, 3, typeof(YingCaiShenData));
		// Replaces an existing slot only. An index equal to Count throws rather than appending,
		// which is what Add is for.
		obj[arg0] = arg1;
		return 0;
	}
}
