using System;

/// <summary>
/// Binds LuaFramework.Manager.SceneManager to Lua as "LuaFramework.Manager.SceneManager": the scene
/// change the lobby's script asks for (obj:ChangeSceneWithAnim(scene)), with its base type's members
/// reachable through it.
/// </summary>
public class LuaFramework_Manager_SceneManagerWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ChangeSceneWithAnim", ChangeSceneWithAnim),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] { };
		LuaScriptMgr.RegisterLib(L, "LuaFramework.Manager.SceneManager", typeof(LuaFramework.Manager.SceneManager), regs, fields, typeof(View));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaFramework.Manager.SceneManager));
		return 1;
	}

	/// <summary>
	/// obj:ChangeSceneWithAnim(scene, ...); every argument after the receiver goes to the scene.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeSceneWithAnim(IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		LuaFramework.Manager.SceneManager obj = (LuaFramework.Manager.SceneManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LuaFramework.Manager.SceneManager");
		object[] objs0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.ChangeSceneWithAnim(objs0);
		return 0;
	}
}
