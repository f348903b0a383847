using System;

/// <summary>
/// Handle of one listener registered with EventDispatcher: the event name and the callback. Two
/// handles are equal when both name and callback are equal, so a handle made again with
/// EventListener.Create unregisters the listener registered with the same name and method.
/// </summary>
public class EventListener
{
    private string _eventName;
    private Action<EventCustom> _callback;

    public string EventName
    {
        get { return _eventName; }
    }

    public Action<EventCustom> Callback
    {
        get { return _callback; }
    }

    public static EventListener Create(string eventName, Action<EventCustom> callback)
    {
        EventListener listener = new EventListener();
        listener._eventName = eventName;
        listener._callback = callback;
        return listener;
    }

    public override bool Equals(object obj)
    {
        EventListener other = obj as EventListener;
        if (other == null)
        {
            return false;
        }
        return _eventName == other._eventName && Equals(_callback, other._callback);
    }

    public override int GetHashCode()
    {
        return _eventName == null ? 0 : _eventName.GetHashCode();
    }
}
