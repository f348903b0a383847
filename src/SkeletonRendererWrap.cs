/*
 * Exposes SkeletonRenderer to Lua scripts through the LuaInterface bridge. Register builds one
 * table of method callbacks and one of field getter/setter pairs, then hands both to
 * LuaScriptMgr.RegisterLib under the name "SkeletonRenderer" with MonoBehaviour as the base type.
 * Each callback receives the Lua state pointer, reads its arguments from the Lua stack by index,
 * and returns how many values it pushed back. Field accessors find the instance in stack slot 1,
 * and setters take the new value from slot 3. Methods check the argument count before fetching the
 * instance.
 */
using System;
using LuaInterface;

public class SkeletonRendererWrap
{
	/// <summary>
	/// Every member is static, so an instance of this wrapper carries no state and is never needed
	/// to use it.
	/// </summary>
	public SkeletonRendererWrap()
	{
	}

	/// <summary>
	/// Cached once per type load and handed to Lua by GetClassType, so the typeof lookup is not
	/// repeated per call.
	/// </summary>
	private static Type classType = typeof(SkeletonRenderer);

	/// <summary>
	/// Lua code can reach the callbacks below only after this has run against the given state,
	/// since RegisterLib is what binds the names to them.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The strings are the names Lua scripts use; "New" is bound to a callback that only raises
		// an error, and "__eq" is the Lua equality metamethod name, so comparing two wrapped
		// objects with == in Lua runs Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Reset", Reset),
			new LuaMethod("Awake", Awake),
			new LuaMethod("LateUpdate", LateUpdate),
			new LuaMethod("New", _CreateSkeletonRenderer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each entry pairs a Lua-visible key with its getter and setter, so reading a key in Lua
		// calls the get_ method and assigning it calls the set_ method.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("valid", get_valid, set_valid),
			new LuaField("skeleton", get_skeleton, set_skeleton),
			new LuaField("skeletonDataAsset", get_skeletonDataAsset, set_skeletonDataAsset),
			new LuaField("initialSkinName", get_initialSkinName, set_initialSkinName),
			new LuaField("calculateNormals", get_calculateNormals, set_calculateNormals),
			new LuaField("calculateTangents", get_calculateTangents, set_calculateTangents),
			new LuaField("zSpacing", get_zSpacing, set_zSpacing),
			new LuaField("renderMeshes", get_renderMeshes, set_renderMeshes),
			new LuaField("immutableTriangles", get_immutableTriangles, set_immutableTriangles),
			new LuaField("renderLimit", get_renderLimit, set_renderLimit),
			new LuaField("limitMaterial", get_limitMaterial, set_limitMaterial),
		};

		// Passing MonoBehaviour as the base type registers SkeletonRenderer as deriving from
		// MonoBehaviour on the Lua side.
		LuaScriptMgr.RegisterLib(L, "SkeletonRenderer", typeof(SkeletonRenderer), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code can invoke, which
	/// Mono needs when compiling ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkeletonRenderer(IntPtr L)
	{
		// Raises a Lua error with this message, so SkeletonRenderer.New() in a script fails
		// instead of creating an object.
		LuaDLL.luaL_error(L, "SkeletonRenderer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1 to tell Lua one result is on the stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valid(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access; if it holds a non-null object of another
		// type, the cast below throws instead of reaching the null branch.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		// A null receiver is reported in one of two ways: a Lua table in slot 1 yields "unknown
		// member name", and any other type, nil included, yields "attempt to index ... on a nil
		// value". The same check is repeated in every getter and setter below.
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name valid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index valid on a nil value");
			}
		}
		
		// The error above is raised before this point, so self is only read when it is non-null;
		// the 1 returned is the single pushed value.
		LuaScriptMgr.Push(L, self.valid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skeleton(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeleton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeleton on a nil value");
			}
		}
		
		// Unlike the other getters, the Spine.Skeleton reference is pushed with PushObject rather
		// than Push.
		LuaScriptMgr.PushObject(L, self.skeleton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skeletonDataAsset(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonDataAsset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonDataAsset on a nil value");
			}
		}
		
		// Pushed with the general Push overload, like the remaining getters.
		LuaScriptMgr.Push(L, self.skeletonDataAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_initialSkinName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialSkinName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialSkinName on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.initialSkinName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_calculateNormals(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name calculateNormals");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index calculateNormals on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.calculateNormals);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_calculateTangents(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name calculateTangents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index calculateTangents on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.calculateTangents);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_zSpacing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zSpacing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zSpacing on a nil value");
			}
		}
		
		// The float field is pushed to Lua as a number.
		LuaScriptMgr.Push(L, self.zSpacing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderMeshes(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderMeshes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderMeshes on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.renderMeshes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_immutableTriangles(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immutableTriangles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immutableTriangles on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.immutableTriangles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_renderLimit(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderLimit on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, self.renderLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_limitMaterial(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitMaterial on a nil value");
			}
		}
		
		// The Material reference goes through Push like the other Unity object fields.
		LuaScriptMgr.Push(L, self.limitMaterial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_valid(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name valid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index valid on a nil value");
			}
		}
		
		// Setters read the assigned value from slot 3; slot 2 is never read. Returning 0 means
		// nothing is pushed back to Lua.
		self.valid = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skeleton(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeleton");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeleton on a nil value");
			}
		}
		
		// The value is fetched as a plain .NET object with GetNetObject and cast to
		// Spine.Skeleton, while the Unity asset fields below use GetUnityObject.
		self.skeleton = (Spine.Skeleton)LuaScriptMgr.GetNetObject(L, 3, typeof(Spine.Skeleton));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skeletonDataAsset(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skeletonDataAsset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skeletonDataAsset on a nil value");
			}
		}
		
		// GetUnityObject is given the expected type SkeletonDataAsset before the cast.
		self.skeletonDataAsset = (SkeletonDataAsset)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonDataAsset));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_initialSkinName(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name initialSkinName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index initialSkinName on a nil value");
			}
		}
		
		// The new skin name is read from slot 3 as a string.
		self.initialSkinName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_calculateNormals(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name calculateNormals");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index calculateNormals on a nil value");
			}
		}
		
		self.calculateNormals = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_calculateTangents(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name calculateTangents");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index calculateTangents on a nil value");
			}
		}
		
		self.calculateTangents = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_zSpacing(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zSpacing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zSpacing on a nil value");
			}
		}
		
		// The Lua number is narrowed to float, so a value with more precision than float holds is
		// rounded on assignment.
		self.zSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderMeshes(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderMeshes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderMeshes on a nil value");
			}
		}
		
		self.renderMeshes = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_immutableTriangles(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name immutableTriangles");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index immutableTriangles on a nil value");
			}
		}
		
		self.immutableTriangles = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_renderLimit(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name renderLimit");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index renderLimit on a nil value");
			}
		}
		
		// Like valid and the other flags, renderLimit is read as a boolean from slot 3.
		self.renderLimit = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_limitMaterial(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		SkeletonRenderer self = (SkeletonRenderer)obj;
		
		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name limitMaterial");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index limitMaterial on a nil value");
			}
		}
		
		// Fetched with the expected type Material, then cast.
		self.limitMaterial = (UnityEngine.Material)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Material));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		// Only the receiver is allowed, so a call such as r:Reset() passes exactly one argument.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The class name string is given to GetUnityObjectSelf along with the slot index.
		SkeletonRenderer obj = (SkeletonRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkeletonRenderer");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkeletonRenderer obj = (SkeletonRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkeletonRenderer");
		// Calls the component's Awake directly, independent of when Unity itself would call it.
		obj.Awake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SkeletonRenderer obj = (SkeletonRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SkeletonRenderer");
		// Runs the component's LateUpdate once on request; it is the same single-argument pattern
		// as Reset and Awake.
		obj.LateUpdate();
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		// Lua passes both operands of == to the metamethod, so exactly two arguments are expected.
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object lhs = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		// The as casts turn any operand that is not a UnityEngine.Object into null rather than
		// throwing.
		UnityEngine.Object rhs = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's == operator, which treats a destroyed object as equal to
		// null; for example, if both operands failed the casts above, both are null and the result
		// is true.
		bool o = lhs == rhs;
		// The comparison result is pushed as a Lua boolean and 1 is returned as the result count.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
