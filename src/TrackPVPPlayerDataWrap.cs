/*
 * Exposes TrackPVPPlayerData to Lua scripts through the LuaInterface binding layer. Register takes
 * a Lua state and hands LuaScriptMgr.RegisterLib two tables: a constructor with a type accessor,
 * and fourteen named fields, each paired with a getter and a setter callback. Every callback
 * receives only the raw Lua state pointer, reads its arguments from the Lua stack, and returns how
 * many results it pushed. Getters and setters resolve the target object from stack slot 1, and
 * setters take the new value from slot 3. A failed lookup becomes a Lua error whose text depends
 * on whether slot 1 held a table.
 */
using LuaInterface;

/// <summary>
/// Holds only static members, so no state is kept between calls beyond the cached type below;
/// everything else lives in the Lua state and the wrapped objects.
/// </summary>
public class TrackPVPPlayerDataWrap
{
    /// <summary>
    /// 实体对应类型
    /// </summary>
    private static System.Type classType = typeof(TrackPVPPlayerData);

    /// <summary>
    /// 生成静态库方法
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Library-level functions: New builds an instance and GetClassType returns the System.Type
        // of the wrapped class.
        LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("New", _CreateTrackPVPPlayerData),
			new LuaMethod("GetClassType", GetClassType),
		};
        
        // Each of the fourteen entries pairs a Lua-visible name with its get_ and set_ callback.
        // The name string and the member those callbacks touch must be kept in step by hand,
        // because nothing here checks one against the other.
        LuaField[] fields = new LuaField[] {
			new LuaField("Id", get_Id, set_Id),
			new LuaField("HeadId", get_HeadId, set_HeadId),
			new LuaField("Name", get_Name, set_Name),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("LevelType", get_LevelType, set_LevelType),
			new LuaField("Country", get_Country, set_Country),
			new LuaField("Score", get_Score, set_Score),
			new LuaField("Grade", get_Grade, set_Grade),
			new LuaField("Rank", get_Rank, set_Rank),
			new LuaField("Food", get_Food, set_Food),
			new LuaField("MaxFood", get_MaxFood, set_MaxFood),
			new LuaField("FoodSpeed", get_FoodSpeed, set_FoodSpeed),
			new LuaField("Tower", get_Tower, set_Tower),
			new LuaField("Soldiers", get_Soldiers, set_Soldiers),
		};

        // Registers both tables under the Lua name TrackPVPPlayerData, with typeof(object) passed
        // as the base type.
        LuaScriptMgr.RegisterLib(L, "TrackPVPPlayerData", typeof(TrackPVPPlayerData), regs, fields, typeof(object));
    }

    /// <summary>
    /// Backs the Lua New function. lua_gettop counts the arguments, and only the argument-free form
    /// is accepted: New() creates a default TrackPVPPlayerData, pushes it, and returns 1 as the
    /// result count. Any call that passes arguments falls through to the luaL_error branch.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateTrackPVPPlayerData(System.IntPtr L)
    {
        
        int count = LuaDLL.lua_gettop(L);
        
        if (count == 0)
        {
            TrackPVPPlayerData obj = new TrackPVPPlayerData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        
        // Reached for any nonzero argument count. The 0 returned after it tells Lua that nothing
        // was pushed.
        LuaDLL.luaL_error(L, "invalid arguments to method: TrackPVPPlayerData.New");
        return 0;
    }

    /// <summary>
    /// 获取子成员的类型
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L)
    {
        // Pushes the cached Type from classType instead of evaluating typeof on each call.
        // Arguments are ignored, and exactly one result is reported.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Id(System.IntPtr L)
    {
        // Slot 1 holds the object being indexed. GetLuaObject resolves it to a C# object, and the
        // cast throws InvalidCastException if that object is of another type instead of reaching
        // the null branch.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            // A null result is split by the Lua type of slot 1. A plain table means the name was
            // looked up on something that is not a wrapped instance, and anything else, such as
            // nil, gets the nil-index message.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Id");
            else
                LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
        }
        
        // Id is an int, as set_Id's cast shows, so Push hands Lua a number; the 1 returned counts
        // that single value.
        LuaScriptMgr.Push(L, obj.Id);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_HeadId(System.IntPtr L)
    {
        // Same lookup and null check as every accessor in this class; only the member name in the
        // messages changes, so an error names the field that failed.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name HeadId");
            else
                LuaDLL.luaL_error(L, "attempt to index HeadId on a nil value");
        }
        
        // HeadId is stored as an int by set_HeadId, so Lua always receives a whole number here.
        LuaScriptMgr.Push(L, obj.HeadId);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Name(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Name");
            else
                LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
        }
        
        // Name is the one string field; set_Name fills it from GetString, so what Lua reads back
        // here is the text last assigned.
        LuaScriptMgr.Push(L, obj.Name);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Level(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Level");
            else
                LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
        }
        
        // Level goes out through Push as a value, like every int and string field, whereas Tower
        // and Soldiers use PushObject.
        LuaScriptMgr.Push(L, obj.Level);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_LevelType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            // lua_type is consulted only after the lookup has failed, so a normal read never pays
            // for the type check.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name LevelType");
            else
                LuaDLL.luaL_error(L, "attempt to index LevelType on a nil value");
        }
        
        LuaScriptMgr.Push(L, obj.LevelType);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Country(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Country");
            else
                LuaDLL.luaL_error(L, "attempt to index Country on a nil value");
        }
        
        // Country round-trips as an int: writing 2.9 through set_Country stores 2, and this getter
        // returns 2.
        LuaScriptMgr.Push(L, obj.Country);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Score(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Score");
            else
                LuaDLL.luaL_error(L, "attempt to index Score on a nil value");
        }
        
        // Score is pushed exactly as stored; no scaling or bounds are applied, so a negative value
        // written earlier comes back unchanged.
        LuaScriptMgr.Push(L, obj.Score);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Grade(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Grade");
            else
                LuaDLL.luaL_error(L, "attempt to index Grade on a nil value");
        }
        
        // Returns 1 because exactly one value, the current Grade, is left on top of the stack for
        // Lua.
        LuaScriptMgr.Push(L, obj.Grade);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Rank(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Rank");
            else
                LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
        }
        
        // Rank is pushed as stored.
        LuaScriptMgr.Push(L, obj.Rank);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Food(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Food");
            else
                LuaDLL.luaL_error(L, "attempt to index Food on a nil value");
        }
        
        // Food is read on its own; this getter neither compares it with MaxFood nor clamps it.
        LuaScriptMgr.Push(L, obj.Food);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MaxFood(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name MaxFood");
            else
                LuaDLL.luaL_error(L, "attempt to index MaxFood on a nil value");
        }
        
        // MaxFood is returned independently of Food, so a pair read from Lua may show Food above
        // MaxFood if a script set it so.
        LuaScriptMgr.Push(L, obj.MaxFood);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_FoodSpeed(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FoodSpeed");
            else
                LuaDLL.luaL_error(L, "attempt to index FoodSpeed on a nil value");
        }
        
        // FoodSpeed is returned as its int value.
        LuaScriptMgr.Push(L, obj.FoodSpeed);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Tower(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Tower");
            else
                LuaDLL.luaL_error(L, "attempt to index Tower on a nil value");
        }
        
        // Tower is a TrackPVPTower, so it is pushed with PushObject, the call this class uses for
        // class-typed members, rather than Push.
        LuaScriptMgr.PushObject(L, obj.Tower);
        return 1;
    }

    /// <summary>
    /// get成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Soldiers(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Soldiers");
            else
                LuaDLL.luaL_error(L, "attempt to index Soldiers on a nil value");
        }
        
        // The whole List<TrackPVPSoldierData> is pushed as one object through PushObject, the same
        // call New uses for a fresh instance.
        LuaScriptMgr.PushObject(L, obj.Soldiers);
        return 1;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Id(System.IntPtr L)
    {
        // Setters repeat the getter lookup on slot 1 but take the new value from slot 3. Slot 2,
        // between the object and the value, is never read here.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Id");
            else
                LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
        }
        
        // The (int) cast truncates toward zero, so assigning 4.9 stores 4 and -1.5 stores -1.
        // Returning 0 reports that nothing was pushed.
        obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_HeadId(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            // A write to a missing receiver reports the same text as a read of that member, so the
            // message does not tell a get from a set.
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name HeadId");
            else
                LuaDLL.luaL_error(L, "attempt to index HeadId on a nil value");
        }
        
        // Same int conversion as set_Id. No range check is made, so whatever the cast yields
        // becomes the new HeadId.
        obj.HeadId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Name(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Name");
            else
                LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
        }
        
        // GetString fetches slot 3 as text; Name is the only setter here that keeps the value as a
        // string instead of converting it to int.
        obj.Name = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Level(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Level");
            else
                LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
        }
        
        // For example, Level = 10.0 from Lua stores 10, and Level = 10.99 also stores 10.
        obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_LevelType(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name LevelType");
            else
                LuaDLL.luaL_error(L, "attempt to index LevelType on a nil value");
        }
        
        // LevelType accepts any number the cast produces; no check ties it to Level.
        obj.LevelType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Country(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Country");
            else
                LuaDLL.luaL_error(L, "attempt to index Country on a nil value");
        }
        
        // Country takes the truncated int of the number in slot 3.
        obj.Country = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Score(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Score");
            else
                LuaDLL.luaL_error(L, "attempt to index Score on a nil value");
        }
        
        // Score is overwritten outright, not added to; a script that wants to accumulate must
        // read, add and write back.
        obj.Score = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Grade(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Grade");
            else
                LuaDLL.luaL_error(L, "attempt to index Grade on a nil value");
        }
        
        // Grade is set directly from slot 3 and is not derived from Score here.
        obj.Grade = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Rank(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Rank");
            else
                LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
        }
        
        // Rank is written as given; no ordering against other players happens in this setter.
        obj.Rank = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Food(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Food");
            else
                LuaDLL.luaL_error(L, "attempt to index Food on a nil value");
        }
        
        // Food is written without comparing it with MaxFood, so Lua can set Food above MaxFood or
        // below zero.
        obj.Food = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_MaxFood(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name MaxFood");
            else
                LuaDLL.luaL_error(L, "attempt to index MaxFood on a nil value");
        }
        
        // Changing MaxFood leaves Food as it is; nothing here trims Food to the new limit.
        obj.MaxFood = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_FoodSpeed(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name FoodSpeed");
            else
                LuaDLL.luaL_error(L, "attempt to index FoodSpeed on a nil value");
        }
        
        // FoodSpeed is truncated to an int, so a fractional rate such as 0.5 stores 0.
        obj.FoodSpeed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Tower(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Tower");
            else
                LuaDLL.luaL_error(L, "attempt to index Tower on a nil value");
        }
        
        // GetNetObject is told to expect TrackPVPTower so it can fetch slot 3 as that type. If it
        // returns null, the cast still succeeds and Tower becomes null.
        obj.Tower = (TrackPVPTower)LuaScriptMgr.GetNetObject(L, 3, typeof(TrackPVPTower));
        return 0;
    }

    /// <summary>
    /// set成员变量
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Soldiers(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        TrackPVPPlayerData obj = (TrackPVPPlayerData)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);
            
            if (types == LuaInterface.LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Soldiers");
            else
                LuaDLL.luaL_error(L, "attempt to index Soldiers on a nil value");
        }
        
        // Replaces the whole list reference with the object at slot 3, typed as
        // List<TrackPVPSoldierData>. The previous list is neither merged nor cleared here.
        obj.Soldiers = (System.Collections.Generic.List<TrackPVPSoldierData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<TrackPVPSoldierData>));
        return 0;
    }
}
