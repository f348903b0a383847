/*
 * Exposes the BoneComponent Unity component to Lua scripts by registering a table of static
 * callbacks with LuaScriptMgr. Register runs first and maps each Lua-visible name to a callback
 * here: three lifecycle methods, a constructor stub, a class-type query, an equality metamethod,
 * and getter/setter pairs for seven members. Every callback receives the raw Lua state pointer,
 * reads its arguments by stack index, acts on the BoneComponent found at index 1, and returns how
 * many values it left on the stack for Lua.
 */
using System;
using LuaInterface;

public class BoneComponentWrap
{
	public BoneComponentWrap() { }

	/// <summary>
	/// Built once, when the class is first used, and pushed by GetClassType so Lua can get the
	/// component's Type.
	/// </summary>
	static Type classType = typeof(BoneComponent);

	/// <summary>
	/// Must run against a Lua state before any script touches BoneComponent. Passing MonoBehaviour
	/// as the base type registers the library as derived from it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is listed even though its callback only raises an error, so Lua scripts get a
		// clear message instead of a missing-member lookup.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Reset", Reset),
			new LuaMethod("Awake", Awake),
			new LuaMethod("LateUpdate", LateUpdate),
			new LuaMethod("New", _CreateBoneComponent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Both skeletonRenderer and SkeletonRenderer appear because Lua names are case-sensitive,
		// so each C# member needs its own entry with its own getter and setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("valid", get_valid, set_valid),
			new LuaField("skeletonRenderer", get_skeletonRenderer, set_skeletonRenderer),
			new LuaField("bone", get_bone, set_bone),
			new LuaField("followZPosition", get_followZPosition, set_followZPosition),
			new LuaField("followBoneRotation", get_followBoneRotation, set_followBoneRotation),
			new LuaField("boneName", get_boneName, set_boneName),
			new LuaField("SkeletonRenderer", get_SkeletonRenderer, set_SkeletonRenderer),
		};

		LuaScriptMgr.RegisterLib(L, "BoneComponent", typeof(BoneComponent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBoneComponent(IntPtr L)
	{
		// The component cannot be built from Lua; it has to be obtained some other way, such as
		// from an existing GameObject.
		LuaDLL.luaL_error(L, "BoneComponent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_valid(IntPtr L)
	{
		// Index 1 holds the object being indexed. If it does not resolve to a BoneComponent, the
		// error text depends on the Lua type, so a script can tell a plain table without this
		// member apart from nil.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name valid");
			else
				LuaDLL.luaL_error(L, "attempt to index valid on a nil value");
		}

		// Returning 1 tells Lua that one value, the field's current value, was pushed as the
		// result.
		LuaScriptMgr.Push(L, obj.valid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skeletonRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skeletonRenderer");
			else
				LuaDLL.luaL_error(L, "attempt to index skeletonRenderer on a nil value");
		}

		// The cast to UnityEngine.Object chooses the Push overload for Unity objects rather than
		// the generic one.
		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.skeletonRenderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bone(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bone");
			else
				LuaDLL.luaL_error(L, "attempt to index bone on a nil value");
		}

		// Spine.Bone is pushed with PushObject as a plain .NET object, which matches set_bone
		// reading it back with GetNetObject rather than GetUnityObject.
		LuaScriptMgr.PushObject(L, obj.bone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followZPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name followZPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index followZPosition on a nil value");
		}

		LuaScriptMgr.Push(L, obj.followZPosition);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_followBoneRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name followBoneRotation");
			else
				LuaDLL.luaL_error(L, "attempt to index followBoneRotation on a nil value");
		}

		LuaScriptMgr.Push(L, obj.followBoneRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boneName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boneName");
			else
				LuaDLL.luaL_error(L, "attempt to index boneName on a nil value");
		}

		LuaScriptMgr.Push(L, obj.boneName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkeletonRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SkeletonRenderer");
			else
				LuaDLL.luaL_error(L, "attempt to index SkeletonRenderer on a nil value");
		}

		// This is the capitalised member, kept separate from skeletonRenderer and pushed the same
		// way.
		LuaScriptMgr.Push(L, (UnityEngine.Object)obj.SkeletonRenderer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_valid(IntPtr L)
	{
		// A setter is reached through assignment, where the Lua stack holds the target at 1, the
		// key at 2 and the new value at 3. That is why every setter reads its value from index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name valid");
			else
				LuaDLL.luaL_error(L, "attempt to index valid on a nil value");
		}

		// Returning 0 means the setter leaves no results for Lua.
		obj.valid = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skeletonRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name skeletonRenderer");
			else
				LuaDLL.luaL_error(L, "attempt to index skeletonRenderer on a nil value");
		}

        // GetUnityObject is given the expected type, so the value at index 3 is fetched as a
        // SkeletonRenderer before the cast.
        obj.skeletonRenderer = (SkeletonRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bone(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name bone");
			else
				LuaDLL.luaL_error(L, "attempt to index bone on a nil value");
		}

		// The bone is fetched as a plain .NET object of type Spine.Bone, not as a Unity object.
		obj.bone = (Spine.Bone)LuaScriptMgr.GetNetObject(L, 3, typeof(Spine.Bone));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followZPosition(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name followZPosition");
			else
				LuaDLL.luaL_error(L, "attempt to index followZPosition on a nil value");
		}

		obj.followZPosition = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_followBoneRotation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name followBoneRotation");
			else
				LuaDLL.luaL_error(L, "attempt to index followBoneRotation on a nil value");
		}

		obj.followBoneRotation = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boneName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name boneName");
			else
				LuaDLL.luaL_error(L, "attempt to index boneName on a nil value");
		}

		// The string at index 3 is stored as it arrives; this wrapper does not look up a bone by
		// the new name.
		obj.boneName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkeletonRenderer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		BoneComponent obj = (BoneComponent)o;

		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);

			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SkeletonRenderer");
			else
				LuaDLL.luaL_error(L, "attempt to index SkeletonRenderer on a nil value");
		}

        obj.SkeletonRenderer = (SkeletonRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(SkeletonRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// Exactly one argument is accepted, the component itself, as with a colon call such as
		// comp:Reset().
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The type name is passed so that a wrong or missing self argument fails with a message
		// naming BoneComponent.
		BoneComponent obj = (BoneComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoneComponent");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Awake is called directly on the component here, so calling it from Lua runs it again
		// after Unity's own call.
		BoneComponent obj = (BoneComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoneComponent");
		obj.Awake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// LateUpdate is called once per Lua call, outside Unity's frame loop.
		BoneComponent obj = (BoneComponent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BoneComponent");
		obj.LateUpdate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// Serves as the __eq metamethod, which Lua calls with two operands.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any value that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used. A
		// destroyed component therefore compares equal to null, and two non-Unity values both
		// become null and compare true.
		bool o = obj1 == obj2;
		// Pushes the boolean result and returns 1, the single value Lua expects from __eq.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
