/*
 * Exposes List<VipDB> to Lua scripts by registering a library named List_VipDB whose entries are
 * static callbacks. Register builds the method and field tables and hands them to
 * LuaScriptMgr.RegisterLib. After that, each callback runs when Lua calls the matching name: it
 * reads the list from stack slot 1 and any arguments from the slots after it. Overloaded list
 * methods are picked by the argument count from lua_gettop, and in New and Sort also by a type
 * check. Lua functions passed where a predicate, action or comparison is expected are wrapped in
 * delegates that call back into Lua once per element. Each callback returns how many values it
 * pushed for Lua.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class List_VipDBWrap
{
	/// <summary>
	/// Type object handed to Lua by GetClassType; it is set once here and only read afterwards.
	/// </summary>
	static Type classType = typeof(List<VipDB>);

	/// <summary>
	/// Must run against a live Lua state before scripts use List_VipDB. The names in these tables
	/// are the names Lua sees, and each one maps to one static callback below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table. "New" is the constructor entry, and get_Item and set_Item give access by
		// position through the C# indexer.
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
			new LuaMethod("New", _CreateList_VipDB),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table: Capacity gets both a getter and a setter, while Count is given a null
		// setter, so no write callback is registered for Count.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Capacity", get_Capacity, set_Capacity),
			new LuaField("Count", get_Count, null),
		};

		// Registers under the name List_VipDB with typeof(object) as the base type, using the two
		// tables built above.
		LuaScriptMgr.RegisterLib(L, "List_VipDB", typeof(List<VipDB>), regs, fields, typeof(object));
	}

	/// <summary>
	/// Constructor callback, chosen by argument count and type. No arguments gives an empty list,
	/// one number gives an empty list with that capacity, and one enumerable gives a list holding
	/// its items in order. The number test comes before the enumerable test, so a numeric argument
	/// always takes the capacity path. Any other shape reports a Lua error naming
	/// List&lt;VipDB&gt;.New.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateList_VipDB(IntPtr l)
	{
		// Number of values on the stack, which is the number of arguments Lua passed.
		int count=LuaDLL.lua_gettop(l);

		if (count == 0)
		{
			List<VipDB> o = new List<VipDB>();
			LuaScriptMgr.PushObject(l, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(l, 1, typeof(int)))
		{
			// The cast cuts a fractional number toward zero, so 3.7 asks for capacity 3. A
			// negative value makes the List constructor throw.
			int a1 = (int)LuaScriptMgr.GetNumber(l, 1);
			List<VipDB> o = new List<VipDB>(a1);
			LuaScriptMgr.PushObject(l, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(l, 1, typeof(IEnumerable<VipDB>)))
		{
			// The new list copies the items when it is built, so later changes to the source
			// enumerable do not reach it.
			IEnumerable<VipDB> a1=(IEnumerable<VipDB>)LuaScriptMgr.GetNetObject(l, 1, typeof(IEnumerable<VipDB>));
			List<VipDB> o = new List<VipDB>(a1);
			LuaScriptMgr.PushObject(l, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.New");
		}

		return 0;
	}

	/// <summary>
	/// Pushes the stored Type so scripts can obtain the System.Type for List&lt;VipDB&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr l)
	{
		LuaScriptMgr.Push(l, classType);
		return 1;
	}
	
	/// <summary>
	/// Getter for the Capacity field. It reads slot 1 with GetLuaObject rather than
	/// GetNetObjectSelf, and when that gives null it reports one of two errors depending on what
	/// was in slot 1: a Lua table gets an unknown-member message, and anything else, such as nil,
	/// gets an index-on-nil message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr l)
	{
		object o = LuaScriptMgr.GetLuaObject(l, 1);
		List<VipDB> self=(List<VipDB>)o;

		if (self == null)
		{
			// Separates a table that is not a list from nil or other values, so the message tells
			// which mistake the script made.
			LuaTypes types = LuaDLL.lua_type(l, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(l, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(l, "attempt to index Capacity on a nil value");
			}
		}

		// Capacity is the number of allocated slots and is at least Count. For example, after 5
		// items are added to a new list it may be 8 while Count is 5.
		LuaScriptMgr.Push(l, self.Capacity);
		return 1;
	}
	
	/// <summary>
	/// Read-only Count getter with the same null handling as get_Capacity; the pushed value is the
	/// number of stored items.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr l)
	{
		object o = LuaScriptMgr.GetLuaObject(l, 1);
		List<VipDB> self=(List<VipDB>)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(l, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(l, "unknown member name Count");
			}
			else
			{
				LuaDLL.luaL_error(l, "attempt to index Count on a nil value");
			}
		}

		LuaScriptMgr.Push(l, self.Count);
		return 1;
	}
	
	/// <summary>
	/// Setter for Capacity, with the same null handling as the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Capacity(IntPtr l)
	{
		object o = LuaScriptMgr.GetLuaObject(l, 1);
		List<VipDB> self=(List<VipDB>)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(l, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(l, "unknown member name Capacity");
			}
			else
			{
				LuaDLL.luaL_error(l, "attempt to index Capacity on a nil value");
			}
		}

		// The new value sits in stack slot 3; slot 2 is not read here. List<T> throws if the value
		// is below Count, and setting it equal to Count trims the spare room: with Count 5 and
		// Capacity 8, setting 5 leaves 5 slots.
		self.Capacity=(int)LuaScriptMgr.GetNumber(l, 3);
		return 0;
	}
	
	/// <summary>
	/// Appends one element after checking for exactly two stack values, the list and the item. Slot
	/// 1 is read with GetNetObjectSelf and the name "List&lt;VipDB&gt;", and every later list
	/// callback reads its list the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
		self.Add(a1);
		return 0;
	}
	
	/// <summary>
	/// Appends every item of the enumerable in slot 2 to the end of the list, in enumeration order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRange(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		IEnumerable<VipDB> a1=(IEnumerable<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(IEnumerable<VipDB>));
		self.AddRange(a1);
		return 0;
	}
	
	/// <summary>
	/// Returns a read-only wrapper around this list. The wrapper is a view, so items added later
	/// through the list also appear through it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AsReadOnly(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,1);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Collections.ObjectModel.ReadOnlyCollection<VipDB> o=self.AsReadOnly();
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}
	
	/// <summary>
	/// Dispatches on argument count. Two arguments search the whole list with the default comparer,
	/// three add an IComparer, and five search a count of items from a start index with a comparer.
	/// Counts of 1 and 4 fall through to the error. The list must already be sorted by the same
	/// ordering for the result to mean anything.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);

		if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			// A miss returns the bitwise complement of the insertion point: searching for b in the
			// sorted list [a, c] gives ~1, which is -2.
			int o=self.BinarySearch(a1);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			System.Collections.Generic.IComparer<VipDB> a2=(System.Collections.Generic.IComparer<VipDB>)LuaScriptMgr.GetNetObject(l,3,typeof(System.Collections.Generic.IComparer<VipDB>));
			int o=self.BinarySearch(a1,a2);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==5){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			// Slots 2 and 3 hold the start index and the number of elements to search; slot 4
			// holds the item.
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			VipDB a3=(VipDB)LuaScriptMgr.GetNetObject(l,4,typeof(VipDB));
			System.Collections.Generic.IComparer<VipDB> a4=(System.Collections.Generic.IComparer<VipDB>)LuaScriptMgr.GetNetObject(l,5,typeof(System.Collections.Generic.IComparer<VipDB>));
			int o=self.BinarySearch(a1,a2,a3,a4);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.BinarySearch");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,1);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		self.Clear();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
		bool o=self.Contains(a1);
		LuaScriptMgr.Push(l,o);
		return 1;
	}
	
	/// <summary>
	/// Copies into an array taken from the Lua stack. Two arguments copy the whole list to the
	/// start of the array, three take a destination offset, and five copy a count of items from a
	/// list index to an array index. The array must have room: a 3-item list copied at offset 2
	/// needs length at least 5, otherwise List&lt;T&gt;.CopyTo throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyTo(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);
		if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB[] a1=LuaScriptMgr.GetArrayObject<VipDB>(l,2);
			self.CopyTo(a1);
			return 0;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB[] a1=LuaScriptMgr.GetArrayObject<VipDB>(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			self.CopyTo(a1,a2);
			return 0;
		}
		else if(count==5){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			// Argument order follows List<T>.CopyTo(index, array, arrayIndex, count), so the
			// source index comes before the array.
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			VipDB[] a2=LuaScriptMgr.GetArrayObject<VipDB>(l,3);
			int a3=(int)LuaScriptMgr.GetNumber(l,4);
			int a4=(int)LuaScriptMgr.GetNumber(l,5);
			self.CopyTo(a1,a2,a3,a4);
			return 0;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.CopyTo");
		return 0;
	}
	
	/// <summary>
	/// Returns whether any element satisfies a predicate. Slot 2 may hold a Lua function or an
	/// existing Predicate&lt;VipDB&gt; delegate object, and only a Lua function gets wrapped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exists(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		// Anything that is not a Lua function is fetched as a delegate object of the predicate
		// type.
		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			// The wrapper makes one protected Lua call per element. BeginPCall returns a stack
			// mark that PCall, PopValues and EndPCall all take, the element is pushed as the
			// single argument, and the first result is cast to bool, so the Lua function must
			// return a boolean. The lambda captures l, so it pushes onto the same Lua state the
			// call came from.
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		// List<T>.Exists stops at the first match, so the Lua function may run on fewer than all
		// elements. On an empty list it never runs and the result is false.
		bool o=self.Exists(a1);
		LuaScriptMgr.Push(l,o);
		return 1;
	}

	/// <summary>
	/// Returns the first element the predicate accepts, using the same wrapping as Exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Find(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		// With no match, Find returns default(VipDB), and that is what PushObject receives.
		VipDB o=self.Find(a1);
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}

	/// <summary>
	/// Collects every matching element into a new List&lt;VipDB&gt; and pushes it as an object; the
	/// predicate runs once per element, in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindAll(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		List<VipDB> o=self.FindAll(a1);
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}
	
	/// <summary>
	/// Overloads by count: two arguments take only a predicate, three take a start index and then
	/// the predicate, and four take a start index, a count and the predicate. The predicate's slot
	/// moves with the count (2, 3 or 4), which is why each branch checks its own slot for a Lua
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindIndex(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);
		 if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			System.Predicate<VipDB> a1=null;
			LuaTypes funcType2=LuaDLL.lua_type(l,2);

			if(funcType2 != LuaTypes.LUA_TFUNCTION)
			 {
				 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
				a1=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			// Returns -1 when no element matches.
			int o=self.FindIndex(a1);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			System.Predicate<VipDB> a2=null;
			LuaTypes funcType3=LuaDLL.lua_type(l,3);

			if(funcType3 != LuaTypes.LUA_TFUNCTION)
			 {
				 a2=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,3,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,3);
				a2=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			// The search starts at a1 and runs to the end: with 5 items and a1 = 2, items 2, 3 and
			// 4 are tested.
			int o=self.FindIndex(a1,a2);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==4){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			System.Predicate<VipDB> a3=null;
			LuaTypes funcType4=LuaDLL.lua_type(l,4);

			if(funcType4 != LuaTypes.LUA_TFUNCTION)
			 {
				 a3=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,4,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,4);
				a3=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			// Tests a2 items starting at a1: a1 = 1 and a2 = 3 test items 1, 2 and 3.
			int o=self.FindIndex(a1,a2,a3);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.FindIndex");
		return 0;
	}
	
	/// <summary>
	/// Returns the last matching element. The predicate is tested from the end backward, and no
	/// match gives default(VipDB).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLast(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		VipDB o=self.FindLast(a1);
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}
	
	/// <summary>
	/// Uses the same argument layout as FindIndex, but the search runs backward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindLastIndex(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);
		 if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			System.Predicate<VipDB> a1=null;
			LuaTypes funcType2=LuaDLL.lua_type(l,2);

			if(funcType2 != LuaTypes.LUA_TFUNCTION)
			 {
				 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
				a1=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			int o=self.FindLastIndex(a1);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			System.Predicate<VipDB> a2=null;
			LuaTypes funcType3=LuaDLL.lua_type(l,3);

			if(funcType3 != LuaTypes.LUA_TFUNCTION)
			 {
				 a2=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,3,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,3);
				a2=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			// a1 is where the backward search begins, so a1 = 3 tests items 3, 2, 1 and 0.
			int o=self.FindLastIndex(a1,a2);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==4){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			System.Predicate<VipDB> a3=null;
			LuaTypes funcType4=LuaDLL.lua_type(l,4);

			if(funcType4 != LuaTypes.LUA_TFUNCTION)
			 {
				 a3=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,4,typeof(System.Predicate<VipDB>));
			 }
			else
			{
				LuaFunction func=LuaScriptMgr.GetLuaFunction(l,4);
				a3=(param0)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					func.PCall(top,1);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return (bool)objs[0];
				};
			}
			// Runs backward over a2 items ending at a1: a1 = 4 and a2 = 2 test items 4 and 3.
			int o=self.FindLastIndex(a1,a2,a3);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.FindLastIndex");
		return 0;
	}
	
	/// <summary>
	/// Runs an action on every element, in order. The Lua wrapper makes one protected call per
	/// element with the element as its only argument. It does not read any return values, since no
	/// PopValues comes before EndPCall.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForEach(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Action<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Action<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Action<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				func.EndPCall(top);
			};
		}
		self.ForEach(a1);
		return 0;
	}
	
	/// <summary>
	/// List&lt;VipDB&gt;.Enumerator is a struct, and the cast to IEnumerator boxes it, so Lua holds
	/// one boxed enumerator whose MoveNext calls advance that same box.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,1);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		List<VipDB>.Enumerator o=self.GetEnumerator();
		LuaScriptMgr.Push(l,(System.Collections.IEnumerator)o);
		return 1;
	}
	
	/// <summary>
	/// Returns a new list of a2 items starting at a1. It is a shallow copy: the items are the same
	/// objects, but adding to or removing from either list does not affect the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRange(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,3);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		int a2=(int)LuaScriptMgr.GetNumber(l,3);
		List<VipDB> o=self.GetRange(a1,a2);
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}
	
	/// <summary>
	/// Overloads by count: two arguments search the whole list, three search from index a2 to the
	/// end, and four search a3 items starting at a2. Matching uses the default equality for VipDB,
	/// and -1 means not found.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IndexOf(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);
		if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int o=self.IndexOf(a1);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			int o=self.IndexOf(a1,a2);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==4){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			int a3=(int)LuaScriptMgr.GetNumber(l,4);
			int o=self.IndexOf(a1,a2,a3);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.IndexOf");
		return 0;
	}
	
	/// <summary>
	/// Inserts at position a1 and shifts later items up. a1 may equal Count to append, for example
	/// 3 in a 3-item list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,3);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		VipDB a2=(VipDB)LuaScriptMgr.GetNetObject(l,3,typeof(VipDB));
		self.Insert(a1,a2);
		return 0;
	}
	
	/// <summary>
	/// Inserts all items of the enumerable at a1, keeping their order, and shifts the old items
	/// after them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertRange(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,3);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		IEnumerable<VipDB> a2=(IEnumerable<VipDB>)LuaScriptMgr.GetNetObject(l,3,typeof(IEnumerable<VipDB>));
		self.InsertRange(a1,a2);
		return 0;
	}
	
	/// <summary>
	/// Takes the same counts as IndexOf but scans backward. In the three-argument form, a2 is where
	/// the backward scan starts, so a2 = 2 checks items 2, 1 and 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LastIndexOf(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);
		if(count==2)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int o=self.LastIndexOf(a1);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==3)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			int o=self.LastIndexOf(a1,a2);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		else if(count==4){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			int a3=(int)LuaScriptMgr.GetNumber(l,4);
			int o=self.LastIndexOf(a1,a2,a3);
			LuaScriptMgr.Push(l,o);
			return 1;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.LastIndexOf");
		return 0;
	}
	
	/// <summary>
	/// Removes only the first element equal to the argument and pushes true, or pushes false when
	/// nothing matched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		VipDB a1=(VipDB)LuaScriptMgr.GetNetObject(l,2,typeof(VipDB));
		bool o=self.Remove(a1);
		LuaScriptMgr.Push(l,o);
		return 1;
	}
	
	/// <summary>
	/// Removes every element the predicate accepts and pushes how many were removed: if 2 of 5
	/// match, Count becomes 3 and 2 is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAll(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		int o=self.RemoveAll(a1);
		LuaScriptMgr.Push(l,o);
		return 1;
	}
	
	/// <summary>
	/// Removes the item at a1 and shifts later items down by one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAt(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		self.RemoveAt(a1);
		return 0;
	}
	
	/// <summary>
	/// Removes a2 items starting at a1: a1 = 1 and a2 = 2 on [a, b, c, d] leave [a, d].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveRange(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,3);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		int a2=(int)LuaScriptMgr.GetNumber(l,3);
		self.RemoveRange(a1,a2);
		return 0;
	}
	
	/// <summary>
	/// One argument reverses the whole list in place. Three arguments reverse a2 items starting at
	/// a1, so a1 = 1 and a2 = 3 turn [a, b, c, d, e] into [a, d, c, b, e]. Any other count is an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reverse(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);

		if(count==1)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			self.Reverse();
			return 0;
		}
		else if(count==3){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			self.Reverse(a1,a2);
			return 0;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.Reverse");
		return 0;
	}
	
	/// <summary>
	/// Picks an overload by count and, for two arguments, also by type. One argument sorts with the
	/// default comparer, and four sort a2 items from a1 with a comparer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Sort(IntPtr l)
	{
		int count=LuaDLL.lua_gettop(l);

		if(count==1)
		{
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			self.Sort();
			return 0;
		}
		else if(count==2 && LuaScriptMgr.CheckTypes(l,1,typeof(List<VipDB>),typeof(System.Comparison<VipDB>))){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			System.Comparison<VipDB> a1=null;
			LuaTypes funcType2=LuaDLL.lua_type(l,2);

		 	if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 	{
			 	 // A non-function argument is read with GetLuaObject and cast straight to
			 	 // Comparison<VipDB>.
			 	 a1=(System.Comparison<VipDB>)LuaScriptMgr.GetLuaObject(l,2);
		 	}
		 	else
		 	{
			 	LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
				// The wrapper calls the Lua function with both elements and converts its first
				// result with Convert.ToInt32, which rounds rather than truncates: a Lua result of
				// -0.6 becomes -1, while 0.4 becomes 0 and counts as equal.
				a1=(param0,param1)=>{
					int top=func.BeginPCall();
					LuaScriptMgr.PushObject(l,param0);
					LuaScriptMgr.PushObject(l,param1);
					func.PCall(top,2);
					object[] objs=func.PopValues(top);
					func.EndPCall(top);
					return Convert.ToInt32(objs[0]);
				};
			}
			self.Sort(a1);
			return 0;
		}
		else if(count==2 && LuaScriptMgr.CheckTypes(l,1,typeof(List<VipDB>),typeof(System.Collections.Generic.IComparer<VipDB>))){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			System.Collections.Generic.IComparer<VipDB> a1=(System.Collections.Generic.IComparer<VipDB>)LuaScriptMgr.GetLuaObject(l,2);
			self.Sort(a1);
			return 0;
		}
		else if(count==4){
			List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
			int a1=(int)LuaScriptMgr.GetNumber(l,2);
			int a2=(int)LuaScriptMgr.GetNumber(l,3);
			System.Collections.Generic.IComparer<VipDB> a3=(System.Collections.Generic.IComparer<VipDB>)LuaScriptMgr.GetNetObject(l,4,typeof(System.Collections.Generic.IComparer<VipDB>));
			self.Sort(a1,a2,a3);
			return 0;
		}
		LuaDLL.luaL_error(l, "invalid arguments to method: List<VipDB>.Sort");
		return 0;
	}
	
	/// <summary>
	/// Copies the items into a new array and pushes it with PushArray rather than PushObject. The
	/// array is a snapshot, so later changes to the list do not show in it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToArray(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,1);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		VipDB[] o=self.ToArray();
		LuaScriptMgr.PushArray(l,o);
		return 1;
	}
	
	/// <summary>
	/// Lowers Capacity toward Count. It may leave Capacity unchanged when little space is spare.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,1);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		self.TrimExcess();
		return 0;
	}
	
	/// <summary>
	/// Returns true only if the predicate accepts every element. It stops at the first rejection,
	/// and an empty list returns true without calling the Lua function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueForAll(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		System.Predicate<VipDB> a1=null;
		LuaTypes funcType2=LuaDLL.lua_type(l,2);

		if(funcType2 != LuaTypes.LUA_TFUNCTION)
		 {
			 a1=(System.Predicate<VipDB>)LuaScriptMgr.GetNetObject(l,2,typeof(System.Predicate<VipDB>));
		 }
		else
		{
			LuaFunction func=LuaScriptMgr.GetLuaFunction(l,2);
			a1=(param0)=>{
				int top=func.BeginPCall();
				LuaScriptMgr.PushObject(l,param0);
				func.PCall(top,1);
				object[] objs=func.PopValues(top);
				func.EndPCall(top);
				return (bool)objs[0];
			};
		}
		bool o=self.TrueForAll(a1);
		LuaScriptMgr.Push(l,o);
		return 1;
	}

	/// <summary>
	/// Reads through the indexer with a zero-based position, unlike Lua's usual 1-based tables:
	/// index 0 is the first item, and an index at or past Count throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,2);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		VipDB o=self[a1];
		LuaScriptMgr.PushObject(l,o);
		return 1;
	}
	
	/// <summary>
	/// Replaces the item at a zero-based position. It cannot grow the list, so a1 must be below
	/// Count, for example 0 to 2 for three items.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr l)
	{
		LuaScriptMgr.CheckArgsCount(l,3);
		List<VipDB> self=(List<VipDB>)LuaScriptMgr.GetNetObjectSelf(l,1,"List<VipDB>");
		int a1=(int)LuaScriptMgr.GetNumber(l,2);
		VipDB a2=(VipDB)LuaScriptMgr.GetNetObject(l,3,typeof(VipDB));
		self[a1]=a2;
		return 0;
	}
}
