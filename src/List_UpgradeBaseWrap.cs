/*
 * Exposes System.Collections.Generic.List<UpgradeBase> to Lua as a library of static callbacks,
 * which Register binds to script-visible names under "List_UpgradeBase". Most callbacks follow one
 * path: read the list from Lua stack slot 1 of state L, read further arguments from slots 2 and
 * up, call the matching List member, push any result and return how many values were pushed.
 * Overloaded members choose an overload from lua_gettop, the count of stack values including the
 * list itself, so list:IndexOf(x, 2) arrives as a count of 3. Integer arguments are read as Lua
 * numbers and cast to int with no shift, so scripts pass .NET zero-based indexes. Lua functions
 * given as predicates, actions or comparisons are wrapped in delegates that call back into Lua
 * once per element during the List call.
 */
using System;
using LuaInterface;

/// <summary>
/// Every member is static and receives the Lua state as L, so the only state shared between calls
/// is the classType field.
/// </summary>
public class List_UpgradeBaseWrap
{
	public List_UpgradeBaseWrap()
	{
	}

	/// <summary>
	/// The closed generic type handed back to scripts by GetClassType; Register passes the same
	/// type to RegisterLib.
	/// </summary>
	static Type classType = typeof(System.Collections.Generic.List<UpgradeBase>);

	public static void Register(IntPtr L)
	{
		// Each entry pairs a script-visible name with its callback: "New" maps to the constructor
		// wrapper, and the indexer is reached through the get_Item and set_Item methods.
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
			new LuaMethod("New", _CreateList_UpgradeBase),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Capacity is given both a getter and a setter, while Count has null in the setter slot,
		// so no setter callback exists for Count.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// The callbacks below are reachable from Lua only through this registration, so Register
		// has to run on L before any script uses List_UpgradeBase.
		LuaScriptMgr.RegisterLib(L, "List_UpgradeBase", typeof(System.Collections.Generic.List<UpgradeBase>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Picks a List constructor from the argument count and types: none gives an empty list, one
	/// number sets the initial capacity, and one IEnumerable&lt;UpgradeBase&gt; copies its
	/// elements; anything else, including two arguments, raises "invalid arguments". The number
	/// test comes first, so a numeric argument is never treated as a sequence. Example: New(16)
	/// returns a list with Count 0 and Capacity 16.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateList_UpgradeBase(IntPtr L)
	{
		// There is no list in slot 1 for a constructor, so count holds only the constructor
		// arguments.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			System.Collections.Generic.List<UpgradeBase> obj = new System.Collections.Generic.List<UpgradeBase>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			// The Lua number is truncated by the int cast, so 16.9 becomes a capacity of 16; a
			// negative value makes the List constructor throw ArgumentOutOfRangeException.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			System.Collections.Generic.List<UpgradeBase> obj = new System.Collections.Generic.List<UpgradeBase>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.IEnumerable<UpgradeBase>)))
		{
			System.Collections.Generic.IEnumerable<UpgradeBase> arg0 = (System.Collections.Generic.IEnumerable<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 1, typeof(System.Collections.Generic.IEnumerable<UpgradeBase>));
			// The elements are copied now, so later changes to the source sequence are not seen in
			// the new list.
			System.Collections.Generic.List<UpgradeBase> obj = new System.Collections.Generic.List<UpgradeBase>(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error with this message; the return 0 below only meets C#'s rule
		// that every path return a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, the System.Type in classType, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// The receiver is fetched with GetLuaObject and then cast, so an object of another .NET
		// type fails the cast with InvalidCastException rather than reaching the null branch.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A null result is split by the Lua type in slot 1: a plain Lua table gets an "unknown
			// member" message, while nil or any other value gets the nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the size of the backing storage and is never below Count.
		LuaScriptMgr.Push(L, obj.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		// Same receiver lookup and null handling as get_Capacity, with messages naming Count.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)o;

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

		// Count is the number of stored elements; after New(16) and two Add calls it is 2 while
		// Capacity stays 16.
		LuaScriptMgr.Push(L, obj.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		// Setter callback: slot 1 holds the list and slot 3 the new value, and slot 2 is not read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)o;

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

		// The number is truncated to int; a value below Count, such as 3 on a list holding 5
		// elements, makes List throw ArgumentOutOfRangeException. Nothing is pushed, hence the 0
		// result count.
		obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// The expected count includes the list itself, so list:Add(item) is two stack values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The type-name string is passed with slot 1 to GetNetObjectSelf; every instance method
		// here fetches its list this way.
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
		// Appends at index Count, growing the backing storage when Count equals Capacity.
		obj.Add(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Collections.Generic.IEnumerable<UpgradeBase> arg0 = (System.Collections.Generic.IEnumerable<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IEnumerable<UpgradeBase>));
		// Elements are appended in the order the sequence yields them.
		obj.AddRange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The read-only wrapper is a view over the same list, not a copy, so later Add or Remove
		// calls on the list show through it.
		System.Collections.ObjectModel.ReadOnlyCollection<UpgradeBase> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// Overloads by stack count: 2 is (item), 3 is (item, comparer), 5 is (index, count, item,
		// comparer); a count of 4 matches no branch and raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			// The list must already be sorted by the same ordering. A hit returns the element's
			// index; a miss returns the bitwise complement of the insertion point, so a value that
			// belongs between indexes 1 and 2 gives ~2, which is -3. The default comparer throws
			// InvalidOperationException if UpgradeBase cannot be compared.
			System.Int32 o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Collections.Generic.IComparer<UpgradeBase> arg1 = (System.Collections.Generic.IComparer<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IComparer<UpgradeBase>));
			System.Int32 o = obj.BinarySearch(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			// Slots 2 and 3 bound the searched span: start index, then element count.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			UpgradeBase arg2 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 4, typeof(UpgradeBase));
			System.Collections.Generic.IComparer<UpgradeBase> arg3 = (System.Collections.Generic.IComparer<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 5, typeof(System.Collections.Generic.IComparer<UpgradeBase>));
			System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
		System.Boolean o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// Overloads by stack count: 2 is (array), 3 is (array, arrayIndex), 5 is (index, array,
		// arrayIndex, count); other counts raise an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			// The elements are written into the array that GetArrayObject returns for slot 2; it
			// must have room for all of them from index 0.
			UpgradeBase[] arg0 = LuaScriptMgr.GetArrayObject<UpgradeBase>(L, 2);
			obj.CopyTo(arg0);
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase[] arg0 = LuaScriptMgr.GetArrayObject<UpgradeBase>(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The target needs Count slots from arrayIndex on: copying 3 elements at arrayIndex 2
			// needs an array length of at least 5, or List throws ArgumentException.
			obj.CopyTo(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			UpgradeBase[] arg1 = LuaScriptMgr.GetArrayObject<UpgradeBase>(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies count elements starting at list index arg0 into the array at arg2; index 1
			// with count 2 copies list elements 1 and 2.
			obj.CopyTo(arg0, arg1, arg2, arg3);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.CopyTo");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The predicate is filled from slot 2 either as a .NET Predicate delegate, when slot 2 is
		// not a Lua function, or as a wrapper around the Lua function.
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			// The closure keeps func and L; List.Exists calls it synchronously for each element
			// below, so both are still valid while it runs.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				// BeginPCall returns the stack top before the call; pushing the element, calling
				// with one argument and popping values above that top, then EndPCall, leaves the
				// stack as it was for the next element.
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				object[] objs = func.PopValues(top);
				func.EndPCall(top);
				// The first Lua result is unboxed to bool, so the Lua function has to return a
				// boolean; nil fails with NullReferenceException and a number with
				// InvalidCastException.
				return (System.Boolean)objs[0];
			};
		}

		// Stops at the first element for which the predicate returns true; an empty list yields
		// false without calling the predicate.
		System.Boolean o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The predicate is built exactly as in Exists.
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

		// Returns the first match, or null when none match, so a null element that matches and no
		// match at all give the same pushed value.
		UpgradeBase o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

		// FindAll builds a new list of the matches in original order; it holds the same element
		// references, but adding to or removing from it leaves this list unchanged.
		System.Collections.Generic.List<UpgradeBase> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// Overloads by stack count: 2 is (predicate), 3 is (startIndex, predicate), 4 is
		// (startIndex, count, predicate).
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Predicate<UpgradeBase> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

			// Returns the index of the first match, or -1 when none match.
			System.Int32 o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<UpgradeBase> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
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

			// Scans from startIndex to the end: on a 5-element list, FindIndex(2, f) tests indexes
			// 2, 3 and 4.
			System.Int32 o = obj.FindIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<UpgradeBase> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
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

			// Scans count elements from startIndex: (1, 2, f) tests indexes 1 and 2, and a span
			// past Count throws ArgumentOutOfRangeException.
			System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.FindIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

		// Searches from the end, returning the last match or null when none match.
		UpgradeBase o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		// Same overload counts as FindIndex, but every form scans backward.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Predicate<UpgradeBase> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

			// Returns the index of the last match, or -1.
			System.Int32 o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Predicate<UpgradeBase> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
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

			// Scans from startIndex down to 0: FindLastIndex(3, f) tests 3, 2, 1 and 0.
			System.Int32 o = obj.FindLastIndex(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Predicate<UpgradeBase> arg2 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 4);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg2 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Predicate<UpgradeBase>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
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

			// Scans count elements backward from startIndex: (4, 2, f) tests indexes 4 and 3.
			System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.FindLastIndex");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// Slot 2 becomes a .NET Action delegate or a wrapper around a Lua function, following the
		// same rule as the predicate methods.
		System.Action<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				// The element is passed as the only argument; with no PopValues before EndPCall,
				// any values the Lua function returns are dropped.
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		// Runs the action once for each element in index order.
		obj.ForEach(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// List<UpgradeBase>.Enumerator is a struct, and the cast to IEnumerator boxes it, so Lua
		// receives one enumerator object whose MoveNext advances its own state. Changing the list
		// afterwards makes the next MoveNext throw InvalidOperationException.
		System.Collections.Generic.List<UpgradeBase>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (System.Collections.IEnumerator)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Returns a new list with count elements from index: (1, 2) on five elements gives
		// elements 1 and 2; index plus count beyond Count throws ArgumentException.
		System.Collections.Generic.List<UpgradeBase> o = obj.GetRange(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Overloads by stack count: 2 is (item), 3 is (item, index), 4 is (item, index, count);
		// matching uses the default equality comparer for UpgradeBase.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index to the end and returns -1 when nothing matches.
			System.Int32 o = obj.IndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements from index; (x, 1, 2) checks indexes 1 and 2.
			System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.IndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UpgradeBase arg1 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 3, typeof(UpgradeBase));
		// Valid indexes run from 0 to Count, and Count appends; later elements shift up by one.
		obj.Insert(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.IEnumerable<UpgradeBase> arg1 = (System.Collections.Generic.IEnumerable<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.IEnumerable<UpgradeBase>));
		// Inserts the whole sequence at index, shifting existing elements up by the number
		// inserted.
		obj.InsertRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		// Same overload counts as IndexOf, but each form searches backward.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Searches from index down to 0: LastIndexOf(x, 3) checks 3, 2, 1 and 0.
			System.Int32 o = obj.LastIndexOf(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches count elements backward from index; (x, 4, 2) checks indexes 4 and 3.
			System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.LastIndexOf");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		UpgradeBase arg0 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 2, typeof(UpgradeBase));
		// Removes only the first equal element and pushes true if one was removed.
		System.Boolean o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The predicate is built exactly as in Exists.
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

		// Tests each element once, removes all matches and pushes how many were removed; the
		// remaining elements keep their order.
		System.Int32 o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Later elements shift down by one; an index at or above Count throws
		// ArgumentOutOfRangeException.
		obj.RemoveAt(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes count elements from index: (1, 2) on [a, b, c, d] leaves [a, d].
		obj.RemoveRange(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// A count of 1 reverses the whole list; a count of 3 reverses (index, count); any other
		// count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			obj.Reverse();
			return 0;
		}
		else if (count == 3)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses only the span: (1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
			obj.Reverse(arg0, arg1);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.Reverse");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// Overloads by stack count: 1 uses the default ordering, 2 takes a Comparison or an
		// IComparer, 4 is (index, count, comparer); a count of 3 raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			obj.Sort();
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<UpgradeBase>), typeof(System.Comparison<UpgradeBase>)))
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Comparison<UpgradeBase> arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				// A non-function argument is taken with GetLuaObject and cast, so anything that is
				// not a Comparison<UpgradeBase> throws InvalidCastException.
				arg0 = (System.Comparison<UpgradeBase>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The wrapper pushes both elements and calls the Lua function with two arguments
				// for each comparison Sort makes.
				arg0 = (param0, param1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, param0);
					LuaScriptMgr.PushObject(L, param1);
					func.PCall(top, 2);
					object[] objs = func.PopValues(top);
					func.EndPCall(top);
					// Convert.ToInt32 accepts a Lua number but rounds to nearest even, so 0.5
					// becomes 0 and marks the pair as equal, while -1.7 becomes -2; a nil result
					// converts to 0.
					return Convert.ToInt32(objs[0]);
				};
			}

			obj.Sort(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.List<UpgradeBase>), typeof(System.Collections.Generic.IComparer<UpgradeBase>)))
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			// Reached only when slot 2 fails the Comparison test but passes the IComparer test.
			System.Collections.Generic.IComparer<UpgradeBase> arg0 = (System.Collections.Generic.IComparer<UpgradeBase>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
			return 0;
		}
		else if (count == 4)
		{
			System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.Generic.IComparer<UpgradeBase> arg2 = (System.Collections.Generic.IComparer<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Collections.Generic.IComparer<UpgradeBase>));
			// Sorts only count elements from index, with the given comparer.
			obj.Sort(arg0, arg1, arg2);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: List<UpgradeBase>.Sort");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// ToArray copies the elements into a new array, so later list changes do not reach the
		// pushed array.
		UpgradeBase[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// May shrink Capacity toward Count; the elements are unchanged.
		obj.TrimExcess();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The predicate is built exactly as in Exists.
		System.Predicate<UpgradeBase> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Predicate<UpgradeBase>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Predicate<UpgradeBase>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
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

		// Stops at the first false and pushes false; an empty list yields true without calling the
		// predicate.
		System.Boolean o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// The index is zero-based and truncated, so 1.9 reads element 1; an index at or above
		// Count throws ArgumentOutOfRangeException.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		var o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		System.Collections.Generic.List<UpgradeBase> obj = (System.Collections.Generic.List<UpgradeBase>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<UpgradeBase>");
		// Only existing slots can be replaced: the index must be below Count, so set_Item cannot
		// append.
		System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		UpgradeBase arg1 = (UpgradeBase)LuaScriptMgr.GetNetObject(L, 3, typeof(UpgradeBase));
		obj[arg0] = arg1;
		return 0;
	}
}
