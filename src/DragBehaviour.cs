/// <summary>
/// 拖拽操作类
/// </summary>

using UnityEngine;
using System;

/// <summary>
/// Holds at most one C# callback per pointer event and forwards each event to it with this
/// GameObject as the first argument; an event with no callback registered is ignored.
/// </summary>
public class DragBehaviour : MonoBehaviour 
{
	private Action<GameObject, bool> mOnPressFunc;
	private Action<GameObject, Vector2> mOnDragFunc;
	private Action<GameObject> mDragOverFunc;
	private Action<GameObject> mOnDragOutFunc;
	private Action<GameObject> mOnDragStartFunc;
	private Action<GameObject> mOnDragEndFunc;
	private Action<GameObject, GameObject> mOnDropFunc;

	/// <summary>
	/// Cached in Awake and passed as the sender to every callback.
	/// </summary>
	private GameObject go;

	void Awake()
	{
		go = gameObject;
	}

	void OnDestroy()
	{
	}

	/// <summary>
	/// Each Add method replaces the callback stored for its event rather than adding to it, so only
	/// the latest registration fires, and passing null turns the event off.
	/// </summary>
	public void AddPress(Action<GameObject, bool> func)
    {
		mOnPressFunc = func;
    }

	public void AddDrag(Action<GameObject, Vector2> func)
    {
		mOnDragFunc = func;
    }

	public void AddDragOver(Action<GameObject> func)
    {
		mDragOverFunc = func;
    }

	public void AddDragOut(Action<GameObject> func)
    {
		mOnDragOutFunc = func;
    }

	public void AddDragStart(Action<GameObject> func)
    {
		mOnDragStartFunc = func;
    }

	public void AddDragEnd(Action<GameObject> func)
    {
		mOnDragEndFunc = func;
    }

	public void AddDrop(Action<GameObject, GameObject> func)
    {
		mOnDropFunc = func;
		Debug.Log(mOnDropFunc);
    }

	#region protected event handle
	protected void OnPress(bool state)
    {
		if(mOnPressFunc!=null)
		{
			mOnPressFunc(go,state);
		}
	}

	protected void OnDrag(Vector2 delta)
    {
		if(mOnDragFunc!=null)
		{
			mOnDragFunc(go,delta);
		}
	}

	protected void OnDragOver()
    {
		if(mDragOverFunc!=null)
		{
			mDragOverFunc(go);
		}
	}

	protected void OnDragOut()
    {
		if(mOnDragOutFunc!=null)
		{
			mOnDragOutFunc(go);
		}
	}

	protected void OnDragStart()
    {
		if(mOnDragStartFunc!=null)
		{
			mOnDragStartFunc(go);
		}
	}

	protected void OnDragEnd()
    {
		if(mOnDragEndFunc!=null)
		{
			mOnDragEndFunc(go);
		}
	}

	/// <summary>
	/// obj is handed on as the second callback argument, after this object.
	/// </summary>
	protected void OnDrop(GameObject obj)
    {
		if(mOnDropFunc!=null)
		{
			mOnDropFunc(go,obj);
		}
	}
	#endregion
}
