/*
 * Exposes List<BuffData> to Lua scripts as a library named List_BuffData, so scripts can build,
 * query and change these lists. Register must run against a Lua state before any script calls into
 * it. Each static callback follows the Lua C-function convention. It reads its arguments from the
 * Lua stack, with slot 1 holding the list for instance members, calls the matching List member,
 * and pushes any result. Its return value is the number of values pushed. Overloads are chosen by
 * argument count from lua_gettop. Members that take a delegate accept either a .NET delegate or a
 * Lua function, which is wrapped in a closure that calls back into Lua once per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LuaInterface;

/// <summary>
/// Holds no instance state; every callback is static and works only on the list and arguments found
/// on the Lua stack it is given.
/// </summary>
public class List_BuffDataWrap
{
    public List_BuffDataWrap()
    {
    }

    /// <summary>
    /// GetClassType hands this value back, so Lua code can obtain the System.Type of the wrapped
    /// list.
    /// </summary>
    static Type classType = typeof(List<BuffData>);

    /// <summary>
    /// Builds the method table and the field table, then passes both to RegisterLib under the name
    /// List_BuffData together with the list type, so Lua calls reach the callbacks below.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the name Lua code uses with its static callback. get_Item and set_Item
        // carry the indexer, and New maps to the constructor dispatcher.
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
            new LuaMethod("New", _CreateList_BuffData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Capacity gets both a getter and a setter. Count gets a null setter, so the table
        // registers only a getter for it.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Capacity", get_Capacity, set_Capacity),
            new LuaField("Count", get_Count, null),
        };

        LuaScriptMgr.RegisterLib(L, "List_BuffData", typeof(List<BuffData>), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateList_BuffData(IntPtr L)
    {
        // New takes no self object, so the stack count is the number of constructor arguments;
        // zero means the parameterless constructor.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {            
            List<BuffData> obj = new List<BuffData>();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }            
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
        {
            // The number check comes before the IEnumerable check, so New(8) builds an empty list
            // with Capacity 8 and Count 0 instead of copying anything. A negative number makes the
            // List constructor throw ArgumentOutOfRangeException.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
            List<BuffData> obj = new List<BuffData>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(IEnumerable<BuffData>)))
        {
            // The new list is filled element by element from the source at this moment; later
            // changes to the source do not reach it.
            IEnumerable<BuffData> arg0 = (IEnumerable<BuffData>)LuaScriptMgr.GetNetObject(L, 1, typeof(IEnumerable<BuffData>));
            List<BuffData> obj = new List<BuffData>(arg0);
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }               
        
        // luaL_error raises a Lua error and does not return normally. The return 0 after it only
        // keeps every C# path returning a value.
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Returns 1 because exactly one value, the stored Type, was left on the stack for the
        // caller.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Capacity(IntPtr L)
    {
        // Property callbacks receive the list in slot 1. A null result is turned into a Lua error
        // by the check below before obj is used.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        List<BuffData> obj = (List<BuffData>)o;

        if (obj == null)
        {
            // A table in slot 1 means the name was looked up on something other than the list, so
            // it is reported as an unknown member; anything else is reported as indexing nil.
            // luaL_error does not return, so obj is non-null past this block.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            else
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
        }

        LuaScriptMgr.Push(L, obj.Capacity);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Count(IntPtr L)
    {
        // Same null handling as get_Capacity. Count is the number of stored elements and never
        // exceeds Capacity.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        List<BuffData> obj = (List<BuffData>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Count");
            else
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
        }

        LuaScriptMgr.Push(L, obj.Count);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Capacity(IntPtr L)
    {
        // Uses the same null handling as the getters, so the assignment below runs only on a real
        // list.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        List<BuffData> obj = (List<BuffData>)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Capacity");
            else
                LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
        }

        // The new value is read from slot 3, not slot 2. A value below Count makes List throw
        // ArgumentOutOfRangeException; a valid value resizes the backing array to exactly that
        // length.
        obj.Capacity = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }        
        
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		// Exactly two stack values are required: the list in slot 1 and the element in slot 2. Any
		// other count is rejected before the list is touched.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf resolves slot 1 as the target list; the type name string is passed
		// along for its error messages.
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
		// When Count already equals Capacity, List grows its backing array before storing the
		// element.
		obj.Add(arg0);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// Every element of the source sequence is appended in the order the sequence yields them.
		IEnumerable<BuffData> arg0 = (IEnumerable<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerable<BuffData>));
		obj.AddRange(arg0);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// AsReadOnly returns a wrapper over this same list, not a copy. Later Add or Remove calls
		// made through this library show up through the wrapper.
		ReadOnlyCollection<BuffData> o = obj.AsReadOnly();
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		// The overload is picked by stack size. Two values mean item, three mean item and
		// comparer, and five mean index, count, item and comparer. Four values, or any other
		// count, fall through to the error.
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			// The list must already be sorted by the default comparer. A hit returns the index. A
			// miss returns the bitwise complement of the insertion point: for sorted [a, c, d],
			// searching b gives ~1, which is -2.
			int o = obj.BinarySearch(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
		    IComparer<BuffData> arg1 = (IComparer<BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IComparer<BuffData>));
			int o = obj.BinarySearch(arg0,arg1);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 5)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			BuffData arg2 = (BuffData)LuaScriptMgr.GetNetObject(L, 4, typeof(BuffData));
		    IComparer<BuffData> arg3 = (IComparer<BuffData>)LuaScriptMgr.GetNetObject(L, 5, typeof(IComparer<BuffData>));
			// Only the count elements starting at index are searched. For example, (2, 3, x, cmp)
			// looks at indices 2 to 4, and any result is still a whole-list position.
			int o = obj.BinarySearch(arg0,arg1,arg2,arg3);
			LuaScriptMgr.Push(L, o);
            return 1;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.BinarySearch");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// Count drops to 0 but Capacity is left as it was; TrimExcess or the Capacity setter can
		// shrink it.
		obj.Clear();
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
		// Compares by the element type's default equality and scans linearly, so the cost grows
		// with Count.
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		// Overloads by stack size. Two values mean a destination array, three add a destination
		// start index, and five mean source index, array, destination index and count.
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			// The destination must have room for all Count elements from index 0; otherwise CopyTo
			// throws ArgumentException.
			BuffData[] arg0 = LuaScriptMgr.GetArrayObject<BuffData>(L, 2);
			obj.CopyTo(arg0);
            return 0;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData[] arg0 = LuaScriptMgr.GetArrayObject<BuffData>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CopyTo(arg0,arg1);
            return 0;
        }
        else if (count == 5)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			BuffData[] arg1 = LuaScriptMgr.GetArrayObject<BuffData>(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			// Copies arg3 elements starting at list index arg0 into the array from arg2 on. For
			// example, (1, arr, 0, 2) puts elements 1 and 2 into arr[0] and arr[1].
			obj.CopyTo(arg0,arg1,arg2,arg3);
            return 0;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.CopyTo");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		// A non-function value in slot 2 must already be a .NET Predicate<BuffData>. A Lua
		// function is wrapped in a closure instead.
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure runs once per tested element, synchronously inside obj.Exists, on the
			// captured state L. BeginPCall marks the stack top, the element is pushed as the only
			// argument, and PCall runs the function with one argument. PopValues then collects the
			// results above the mark, and EndPCall restores the stack. The Lua function must
			// return a boolean as its first result, because objs2[0] is cast straight to bool.
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Stops at the first element the predicate accepts; an empty list gives false without
		// calling it.
		bool o = obj.Exists(arg0);
		LuaScriptMgr.Push(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Returns the first match, or default(BuffData) when nothing matches, and that value is
		// pushed as is.
		BuffData o = obj.Find(arg0);
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Builds a separate list holding the matches in their original order, empty when none
		// match. Changing it does not affect obj.
		List<BuffData> o = obj.FindAll(arg0);
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		// Overloads by stack size. Two values mean predicate only, three mean start index and
		// predicate, and four mean start index, count and predicate.
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			Predicate<BuffData> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// Pushes the first matching index, or -1 when no element matches.
			int o = obj.FindIndex(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<BuffData> arg1 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 3);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// Searches from start index arg0 through the end of the list.
			int o = obj.FindIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<BuffData> arg2 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 4);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// arg0 is the start and arg1 the count. For example, (2, 3, f) tests only indices 2, 3
			// and 4, and a range reaching past Count throws ArgumentOutOfRangeException.
			int o = obj.FindIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
            return 1;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.FindIndex");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Scans from the end, so when several elements match, the one nearest the end wins. With
		// no match, default(BuffData) is pushed.
		BuffData o = obj.FindLast(arg0);
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			Predicate<BuffData> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// Pushes the index of the last match, or -1 when no element matches.
			int o = obj.FindLastIndex(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Predicate<BuffData> arg1 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 3);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// arg0 is where the backward search begins, and it runs down to index 0.
			int o = obj.FindLastIndex(arg0,arg1);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			Predicate<BuffData> arg2 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 4);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg2 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 4, typeof(Predicate<BuffData>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 4);
				arg2 = (p0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					func.PCall(top, 1);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs2[0];
				};
			}
			
			// Searches backward over arg1 elements ending at arg0. For example, (5, 3, f) tests
			// indices 5, 4 and 3.
			int o = obj.FindLastIndex(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
            return 1;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.FindLastIndex");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Action<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Action<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Nothing is popped here: whatever the Lua function returns is discarded when EndPCall
			// resets the stack to top.
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		
		// The callback runs once per element, in index order, before this method returns.
		obj.ForEach(arg0);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// List<BuffData>.Enumerator is a struct. The cast to IEnumerator boxes a copy, so Lua
		// holds one object whose MoveNext advances its own position. Changing the list afterwards
		// makes that MoveNext throw InvalidOperationException.
		List<BuffData>.Enumerator o = obj.GetEnumerator();
		LuaScriptMgr.Push(L, (IEnumerator)o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Makes a shallow copy of arg1 elements starting at arg0; for example, (1, 2) copies
		// elements 1 and 2. The element objects themselves are shared with obj.
		List<BuffData> o = obj.GetRange(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		// Overloads by stack size. Two values mean item, three mean item and start index, and four
		// mean item, start index and count.
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			// Uses default equality and pushes the first matching index, or -1 when the item is
			// absent.
			int o = obj.IndexOf(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.IndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches forward from arg1 over arg2 elements, so (x, 2, 3) checks indices 2, 3 and
			// 4.
			int o = obj.IndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
            return 1;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.IndexOf");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BuffData arg1 = (BuffData)LuaScriptMgr.GetNetObject(L, 3, typeof(BuffData));
		// arg0 may range from 0 to Count, where Count appends. Elements at and after arg0 shift up
		// by one.
		obj.Insert(arg0,arg1);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		IEnumerable<BuffData> arg1 = (IEnumerable<BuffData>)LuaScriptMgr.GetNetObject(L, 3, typeof(IEnumerable<BuffData>));
		// The whole sequence is inserted before position arg0, keeping its order. Later elements
		// shift up by the number inserted.
		obj.InsertRange(arg0,arg1);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		// Same argument layouts as IndexOf, but every search runs toward index 0.
		int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			// Pushes the index of the last equal element, or -1 when there is none.
			int o = obj.LastIndexOf(arg0);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// arg1 is the index where the backward search starts.
			int o = obj.LastIndexOf(arg0,arg1);
			LuaScriptMgr.Push(L, o);
            return 1;
        }
        else if (count == 4)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// Searches backward over arg2 elements ending at arg1, so (x, 5, 3) checks indices 5,
			// 4 and 3.
			int o = obj.LastIndexOf(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
            return 1;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.LastIndexOf");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		BuffData arg0 = (BuffData)LuaScriptMgr.GetNetObject(L, 2, typeof(BuffData));
		// Removes only the first equal element and pushes true, or pushes false when none was
		// found and the list is unchanged.
		bool o = obj.Remove(arg0);
		LuaScriptMgr.Push(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Pushes how many elements were removed. The survivors keep their relative order.
		int o = obj.RemoveAll(arg0);
		LuaScriptMgr.Push(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is zero-based. Later elements shift down by one, and an index outside 0 to
		// Count-1 throws ArgumentOutOfRangeException.
		obj.RemoveAt(arg0);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Removes arg1 elements starting at arg0; for example, (1, 2) drops elements 1 and 2 and
		// shifts the rest down.
		obj.RemoveRange(arg0,arg1);
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		// One value reverses the whole list, and three values mean index and count. A count of 2
		// is not accepted and raises the error below.
		int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			obj.Reverse();
            return 0;
        }
        else if (count == 3)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Reverses in place only the given span; for example, (1, 3) swaps elements 1 and 3
			// and leaves element 2 in the middle.
			obj.Reverse(arg0,arg1);
            return 0;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.Reverse");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		// Overloads by stack size: one value, two values, or four values (index, count and
		// comparer). The two-value form is split by type checks.
		int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			// The default comparer needs BuffData to be comparable; otherwise List.Sort throws
			// InvalidOperationException.
			obj.Sort();
            return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<BuffData>), typeof(Comparison<BuffData>)))
        {
			// This branch is tested before the IComparer branch, so an argument that passes both
			// type checks is treated as a Comparison.
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			Comparison<BuffData> arg0 = null;
			LuaTypes funcType1 = LuaDLL.lua_type(L, 2);

			if (funcType1 != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (Comparison<BuffData>)LuaScriptMgr.GetLuaObject(L, 2);
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The closure pushes both elements and runs the Lua function with two arguments.
				// It converts the first result with Convert.ToInt32, which rounds halves to even,
				// so 0.5 gives 0 and 1.5 gives 2. A negative result puts p0 first, zero treats the
				// two as equal, and a positive result puts p1 first. Equal elements may not keep
				// their order.
				arg0 = (p0,p1) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.PushObject(L, p0);
					LuaScriptMgr.PushObject(L, p1);
					func.PCall(top, 2);
					object[] objs2 = func.PopValues(top);
					func.EndPCall(top);
					return Convert.ToInt32(objs2[0]);
				};
			}
			
			obj.Sort(arg0);
            return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(List<BuffData>), typeof(IComparer<BuffData>)))
        {
			// Reached only when slot 2 passes the IComparer check but not the Comparison check
			// above.
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			IComparer<BuffData> arg0 = (IComparer<BuffData>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.Sort(arg0);
            return 0;
        }
        else if (count == 4)
        {
			List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Sorts only arg1 elements starting at arg0 with the given comparer. A null comparer
			// makes List use the default comparer.
			IComparer<BuffData> arg2 = (IComparer<BuffData>)LuaScriptMgr.GetNetObject(L, 4, typeof(IComparer<BuffData>));
			obj.Sort(arg0,arg1,arg2);
            return 0;
        }        
        
        LuaDLL.luaL_error(L, "invalid arguments to method: List<BuffData>.Sort");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// The array is a snapshot: later changes to the list do not appear in it, and changes to
		// the array do not reach the list.
		BuffData[] o = obj.ToArray();
		LuaScriptMgr.PushArray(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// May lower Capacity toward Count to free unused slots; Count and the element order stay
		// the same.
		obj.TrimExcess();
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		Predicate<BuffData> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (Predicate<BuffData>)LuaScriptMgr.GetNetObject(L, 2, typeof(Predicate<BuffData>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = (p0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, p0);
				func.PCall(top, 1);
				object[] objs2 = func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs2[0];
			};
		}
		
		// Stops at the first element the predicate rejects. An empty list gives true without
		// calling the predicate.
		bool o = obj.TrueForAll(arg0);
		LuaScriptMgr.Push(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		// List indices are zero-based, so Lua code must pass 0 for the first element, not 1. An
		// index outside 0 to Count-1 throws ArgumentOutOfRangeException.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BuffData o = obj[arg0];
		LuaScriptMgr.PushObject(L, o);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		List<BuffData> obj = (List<BuffData>)LuaScriptMgr.GetNetObjectSelf(L, 1, "List<BuffData>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		BuffData arg1 = (BuffData)LuaScriptMgr.GetNetObject(L, 3, typeof(BuffData));
		// Replaces an existing element only. Index Count does not append but throws; use Add or
		// Insert for that.
		obj[arg0] = arg1;
        return 0;
	}
}
