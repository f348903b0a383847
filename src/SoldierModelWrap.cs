/// <summary>
/// Exposes SoldierModel to Lua scripts. Register gives the runtime a constructor, a type query and
/// a getter/setter pair for each of seventeen members, all under the script name SoldierModel.
/// Every callback receives only the Lua state pointer and works through its stack: the receiver
/// sits in slot 1, a setter's new value sits in slot 3, and the int a callback returns is how many
/// values it pushed back. Getters and setters share one guard that turns a missing receiver into a
/// Lua error, and the error text depends on whether slot 1 holds a table. Scripts can reach these
/// callbacks only after Register has run on that Lua state.
/// </summary>
public class SoldierModelWrap
{
	/// <summary>
	/// Builds the two lookup tables and hands them to RegisterLib. The strings in these tables are
	/// the names Lua code uses. Renaming a C# property therefore leaves the script-side name
	/// unchanged, but changing one of these strings breaks every script that still uses the old
	/// name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// These are the callable entries. New maps to the zero-argument constructor wrapper, and
		// GetClassType returns the System.Type cached in classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSoldierModel),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry supplies both a getter and a setter, so all seventeen members can be read and
		// written from Lua. The getter and setter paired under one name must touch the same
		// property, or a script would read back a different member than the one it wrote.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("Skl", get_Skl, set_Skl),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("AtlasName", get_AtlasName, set_AtlasName),
			new LuaField("Grade", get_Grade, set_Grade),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("Sort", get_Sort, set_Sort),
			new LuaField("AtkS", get_AtkS, set_AtkS),
			new LuaField("WS", get_WS, set_WS),
			new LuaField("AtkD", get_AtkD, set_AtkD),
			new LuaField("Volume", get_Volume, set_Volume),
			new LuaField("Attack1", get_Attack1, set_Attack1),
			new LuaField("Attack2", get_Attack2, set_Attack2),
			new LuaField("Attack3", get_Attack3, set_Attack3),
			new LuaField("SkillId", get_SkillId, set_SkillId),
			new LuaField("Desc", get_Desc, set_Desc),
			new LuaField("CopiesId", get_CopiesId, set_CopiesId),
		};

		// Passes both tables to RegisterLib under the script name SoldierModel. SoldierModel is
		// the bound type and typeof(object) is given as its base type.
		LuaScriptMgr.RegisterLib(L, "SoldierModel", typeof(SoldierModel), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as callable from native code, which ahead-of-time
	/// compiled builds need for callbacks handed to the Lua runtime. Every callback below carries
	/// the attribute for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSoldierModel(System.IntPtr L)
	{
		// For a freshly called C function, lua_gettop equals the number of arguments passed from
		// Lua. SoldierModel.New() gives 0 and builds an object, while SoldierModel.New(5) gives 1
		// and takes the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Only the parameterless constructor is reachable from Lua, so every field starts at
			// whatever that constructor sets until a script assigns it.
			SoldierModel obj = new SoldierModel();
			// Pushing the new instance makes it the call's result, and returning 1 tells Lua that
			// one value is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument at all is rejected, even one that would be ignored. luaL_error raises a
			// Lua error with this message in the calling script.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: SoldierModel.New");
			// This path pushes no value, so the reported result count is 0.
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached classType field rather than computing typeof on each call. No stack
		// slot is read, so the result is the same whatever arguments the script passes.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		// Slot 1 holds the object being indexed, and GetLuaObject maps it back to the managed
		// instance.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// This is a plain reference cast, so a null result passes through unchanged and reaches
		// the check below.
		SoldierModel obj = (SoldierModel)o;

		// A null receiver is turned into a Lua error here instead of going on to the property
		// read.
		if (obj == null)
		{
			// The Lua type of slot 1 chooses the message. A table receiver is reported as having
			// no such member, and any other value, such as nil or a number, is reported as
			// indexing a nil value.
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// Push picks its overload from the compile-time type of Id. Changing that property's type
		// changes which overload runs, without any edit here.
		LuaScriptMgr.Push(L, obj.Id);
		// Exactly one value was pushed, so the count is 1.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Skl(System.IntPtr L)
	{
		// Uses the same lookup and guard as get_Id; only the member name in the two messages and
		// the property read differ.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skl on a nil value");
			}
		}

		// The property is read on every access, so a change made from C# after the object reached
		// Lua shows up on the next read from Lua.
		LuaScriptMgr.Push(L, obj.Skl);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Name);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AtlasName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				// Each message embeds its own member name. Adding a member by copying a getter
				// means updating both strings as well as the property read.
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtlasName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtlasName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AtlasName);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Grade on a nil value");
			}
		}

		// Returns a single value, matching the one Push before it.
		LuaScriptMgr.Push(L, obj.Grade);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// Type here is a SoldierModel property, not System.Type; the class's System.Type is
		// reached through GetClassType instead.
		LuaScriptMgr.Push(L, obj.Type);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Sort(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Sort");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Sort on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Sort);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AtkS(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtkS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtkS on a nil value");
			}
		}

		// AtkS is pushed through whichever Push overload matches its declared type, so any
		// fractional part stored by set_AtkS comes back to Lua as it was stored.
		LuaScriptMgr.Push(L, obj.AtkS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WS(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WS on a nil value");
			}
		}

		// WS is read the same way as AtkS; its setter also stores the number without an int cast.
		LuaScriptMgr.Push(L, obj.WS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AtkD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtkD");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtkD on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AtkD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Volume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Volume");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Volume on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Volume);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attack1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack1 on a nil value");
			}
		}

		// Attack1, Attack2 and Attack3 are three separate properties, each with its own accessor
		// pair. Nothing here indexes them as a list.
		LuaScriptMgr.Push(L, obj.Attack1);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attack2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Attack2);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attack3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack3");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack3 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Attack3);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SkillId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SkillId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SkillId on a nil value");
			}
		}

		// SkillId is pushed as the stored value; no lookup of any other object is done from it
		// here.
		LuaScriptMgr.Push(L, obj.SkillId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Desc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Desc");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		// Desc is pushed exactly as it is stored. Whatever value the property holds, including
		// null, goes straight to Push.
		LuaScriptMgr.Push(L, obj.Desc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CopiesId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CopiesId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CopiesId on a nil value");
			}
		}

		// This is the last getter and follows the same lookup, guard and single push as the
		// others.
		LuaScriptMgr.Push(L, obj.CopiesId);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		// Setters use the same receiver lookup as getters: slot 1 is the object being assigned to.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}

		// GetNumber reads slot 3 as a Lua number, and the (int) cast truncates toward zero. For
		// example, 7.9 stores 7 and -2.5 stores -2.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		// A setter leaves no results, so it returns 0.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Skl(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Skl");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Skl on a nil value");
			}
		}

		// GetString reads slot 3 as a string. No length or content check is done before the value
		// is stored.
		obj.Skl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Name");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
			}
		}

		// Like Skl, this is stored straight from GetString with no further check.
		obj.Name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AtlasName(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtlasName");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtlasName on a nil value");
			}
		}

		obj.AtlasName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Grade(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Grade");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Grade on a nil value");
			}
		}

		// Truncates the same way as Id, so assigning 3.99 from Lua stores 3.
		obj.Grade = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Type");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
			}
		}

		// Assigning to Type from Lua changes only this property; the value GetClassType returns is
		// not affected.
		obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Sort(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Sort");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Sort on a nil value");
			}
		}

		// Sort is truncated to an int like the other integer members, so 2.5 stores 2.
		obj.Sort = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AtkS(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtkS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtkS on a nil value");
			}
		}

		// AtkS is assigned the number with no int cast. A fractional value such as 1.25 is kept,
		// unlike for the members that are cast to int.
		obj.AtkS = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WS(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name WS");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index WS on a nil value");
			}
		}

		// WS also takes the number without an int cast, so its fractional part is kept just as for
		// AtkS.
		obj.WS = LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AtkD(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name AtkD");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index AtkD on a nil value");
			}
		}

		// Unlike AtkS, AtkD goes through the int cast, so assigning 0.5 stores 0.
		obj.AtkD = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Volume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Volume");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Volume on a nil value");
			}
		}

		// Volume is truncated toward zero like the other int members.
		obj.Volume = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attack1(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack1");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack1 on a nil value");
			}
		}

		// Attack1, Attack2 and Attack3 each truncate their own value independently; setting one
		// leaves the other two unchanged.
		obj.Attack1 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attack2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack2");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack2 on a nil value");
			}
		}

		obj.Attack2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attack3(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Attack3");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Attack3 on a nil value");
			}
		}

		obj.Attack3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkillId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SkillId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index SkillId on a nil value");
			}
		}

		// SkillId is stored as a plain truncated number, and nothing checks it against any other
		// data.
		obj.SkillId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Desc(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Desc");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index Desc on a nil value");
			}
		}

		// Desc is taken from slot 3 through GetString, the same way as Skl and Name.
		obj.Desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CopiesId(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SoldierModel obj = (SoldierModel)o;

		if (obj == null)
		{
			LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

			if (types == LuaInterface.LuaTypes.LUA_TTABLE)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name CopiesId");
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "attempt to index CopiesId on a nil value");
			}
		}

		// This is the last setter and follows the same pattern: guard the receiver, truncate the
		// slot-3 number to an int, and push nothing.
		obj.CopiesId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// A static field initializer runs before the field is first read, so GetClassType never sees
	/// this value unset.
	/// </summary>
	static System.Type classType = typeof(SoldierModel);
}
