/// <summary>
/// 拖拽操作类
/// </summary>

using UnityEngine;
using LuaInterface;

/// <summary>
/// Works like DragBehaviour, but each pointer event goes to at most one stored LuaFunction, called
/// with this GameObject first and the event data after it.
/// </summary>
public class LuaDragBehaviour : MonoBehaviour 
{
	private LuaFunction luaOnPressFunc;
	private LuaFunction luaOnDragFunc;
	private LuaFunction luaDragOverFunc;
	private LuaFunction luaOnDragOutFunc;
	private LuaFunction luaOnDragStartFunc;
	private LuaFunction luaOnDragEndFunc;
	private LuaFunction luaOnDropFunc;

	/// <summary>
	/// Cached in Awake; every Lua call receives it as its first argument.
	/// </summary>
	private GameObject go;

	void Awake()
	{
		go = gameObject;
	}

	/// <summary>
	/// Disposes each LuaFunction still held and nulls its field. Only the function stored at this
	/// moment is released, because the Add methods overwrite their field without disposing the
	/// previous value.
	/// </summary>
	void OnDestroy()
	{
		if(luaOnPressFunc!=null)
		{
			luaOnPressFunc.Dispose();
			luaOnPressFunc = null;
		}
		if(luaOnDragFunc!=null)
		{
			luaOnDragFunc.Dispose();
			luaOnDragFunc = null;
		}
		if(luaDragOverFunc!=null)
		{
			luaDragOverFunc.Dispose();
			luaDragOverFunc = null;
		}
		if(luaOnDragOutFunc!=null)
		{
			luaOnDragOutFunc.Dispose();
			luaOnDragOutFunc = null;
		}
		if(luaOnDragStartFunc!=null)
		{
			luaOnDragStartFunc.Dispose();
			luaOnDragStartFunc = null;
		}
		if(luaOnDragEndFunc!=null)
		{
			luaOnDragEndFunc.Dispose();
			luaOnDragEndFunc = null;
		}
		if(luaOnDropFunc != null)
		{
			luaOnDropFunc.Dispose();
			luaOnDropFunc = null;
		}
	}

	/// <summary>
	/// Stores the function for the press event, replacing any earlier one; from here this component
	/// owns it and disposes it in OnDestroy.
	/// </summary>
	public void AddPress(LuaFunction luaFunc)
    {
        luaOnPressFunc = luaFunc;
    }

	public void AddDrag(LuaFunction luaFunc)
    {
        luaOnDragFunc = luaFunc;
    }

	public void AddDragOver(LuaFunction luaFunc)
    {
        luaDragOverFunc = luaFunc;
    }

	public void AddDragOut(LuaFunction luaFunc)
    {
        luaOnDragOutFunc = luaFunc;
    }

	public void AddDragStart(LuaFunction luaFunc)
    {
        luaOnDragStartFunc = luaFunc;
    }

	public void AddDragEnd(LuaFunction luaFunc)
    {
        luaOnDragEndFunc = luaFunc;
    }

	public void AddDrop(LuaFunction luaFunc)
    {
        luaOnDropFunc = luaFunc;
    }

	#region protected event handle
	protected void OnPress(bool state)
    {
		if(luaOnPressFunc!=null)
		{
			// The GameObject and the bool state reach the Lua function as its two arguments.
			luaOnPressFunc.Call(go,state);
		}
	}

	protected void OnDrag(Vector2 delta)
    {
		if(luaOnDragFunc!=null)
		{
			luaOnDragFunc.Call(go,delta);
		}
	}

	protected void OnDragOver()
    {
		if(luaDragOverFunc!=null)
		{
			luaDragOverFunc.Call(go);
		}
	}

	protected void OnDragOut()
    {
		if(luaOnDragOutFunc!=null)
		{
			luaOnDragOutFunc.Call(go);
		}
	}

	protected void OnDragStart()
    {
		if(luaOnDragStartFunc!=null)
		{
			luaOnDragStartFunc.Call(go);
		}
	}

	protected void OnDragEnd()
    {
		if(luaOnDragEndFunc!=null)
		{
			luaOnDragEndFunc.Call(go);
		}
	}

	protected void OnDrop(GameObject obj)
    {
		if(luaOnDropFunc!=null)
		{
			// The dropped object arrives in Lua as the second argument, after this object.
			luaOnDropFunc.Call(go,obj);
		}
	}
	#endregion
}
