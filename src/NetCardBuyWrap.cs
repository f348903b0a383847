/*
 * Exposes NetCardBuy to Lua under the global name NetCardBuy. Register builds a table with a
 * zero-argument constructor, a type lookup, and getter/setter pairs for Goods, Id, Gold and
 * Diamond, then passes it to LuaScriptMgr.RegisterLib. Each callback follows the Lua C-function
 * convention: it reads its inputs from the Lua stack held by L and returns how many results it
 * pushed. The getters and setters take the wrapped object from stack slot 1 and raise a Lua error
 * when that slot yields no object.
 */
using System;
using LuaInterface;

public class NetCardBuyWrap
{
	public NetCardBuyWrap()
	{

	}

    /// <summary>
    /// Cached once so that GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(NetCardBuy);
    
	public static void Register(IntPtr L)
	{
		// These are the static entries: New builds an instance and GetClassType returns the
		// wrapped System.Type.
		LuaMethod[] regs = new LuaMethod[]{new LuaMethod("New", _CreateNetCardBuy),new LuaMethod("GetClassType", GetClassType)};
		// Each entry binds a Lua member name to its getter and setter below, so a new NetCardBuy
		// property reaches scripts through this list plus a matching pair of callbacks.
		LuaField[] fields = new LuaField[]{new LuaField("Goods", get_Goods, set_Goods),new LuaField("Id", get_Id, set_Id),new LuaField("Gold", get_Gold, set_Gold),new LuaField("Diamond", get_Diamond, set_Diamond)};
		LuaScriptMgr.RegisterLib(L, "NetCardBuy", typeof(NetCardBuy), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetCardBuy(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments. NetCardBuy.New() pushes one fresh instance, and the 1 tells Lua
		// that one value was pushed, while NetCardBuy.New(5) has a stack count of 1 and falls
		// through to the error.
		if (count == 0)
		{
			NetCardBuy obj = new NetCardBuy();
			LuaScriptMgr.PushObject(L, obj);
			return 1; 		
		}

		// luaL_error raises a Lua error and does not return, so the return 0 after it is not
		// reached.
		LuaDLL.luaL_error(L, "invalid arguments to method: NetCardBuy.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Goods(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A non-null value of another type would fail this
		// cast with an InvalidCastException rather than a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			// A missing object that is still a Lua table is reported as an unknown member, while
			// nil or any other type is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Goods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Goods on a nil value");
			}
		}
		
		// This line is reached only when obj is non-null, because luaL_error does not return.
		// Goods is a List<CommonItem>, so it goes through PushObject, while the int members below
		// use Push.
		LuaScriptMgr.PushObject(L, obj.Goods);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Id);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Gold);
		return 1; 
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Diamond on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.Diamond);
		return 1; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Goods(IntPtr L)
	{
		// The setters share the getter guard, so assigning to any member of a nil value raises the
		// same Lua error as reading it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Goods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Goods on a nil value");
			}
		}
		
		// The assigned value sits in slot 3, after the object in slot 1 and the member key in slot
		// 2. It is cast to List<CommonItem> and replaces the current Goods reference.
		obj.Goods = (System.Collections.Generic.List<CommonItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<CommonItem>));
		return 0; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Id");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}
		}
		
		// Lua numbers can carry fractions, and the cast to int truncates toward zero, so assigning
		// 12.9 stores 12 and -3.7 stores -3.
		obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Gold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}
		}
		
		obj.Gold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0; 
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Diamond(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		NetCardBuy obj = (NetCardBuy)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Diamond");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Diamond on a nil value");
			}
		}
		
		// This uses the same conversion as Id and Gold, and nothing here limits Diamond to
		// non-negative values.
		obj.Diamond = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0; 
	}
}
