using System;
using System.Collections.Generic;

/// <summary>
/// Local event hub. An event goes, by its name, to the one net listener of that name (replies of a
/// route, registered by screens while they are open), then to the custom listeners and the fixed
/// listeners of that name (fixed ones are meant to live as long as the program).
/// Events are dispatched on the calling thread; network replies arrive here from
/// NetworkManager.Update, on the frame loop.
/// </summary>
public class EventDispatcher
{
    private static EventDispatcher _instance;

    private Dictionary<string, Action<EventCustom>> _netListeners = new Dictionary<string, Action<EventCustom>>();
    private List<EventListener> _customListeners = new List<EventListener>();
    private List<EventListener> _fixedListeners = new List<EventListener>();

    public static EventDispatcher GetInstance()
    {
        if (_instance == null)
        {
            _instance = new EventDispatcher();
        }
        return _instance;
    }

    /// <summary>
    /// Sets the listener of a route's replies; a later registration of the same route replaces it.
    /// </summary>
    public void RegisterNetEventListener(string eventName, Action<EventCustom> callback)
    {
        _netListeners[eventName] = callback;
    }

    public void UnRegisterNetEventListener(string eventName)
    {
        _netListeners.Remove(eventName);
    }

    public EventListener RegisterCustomEventListener(string eventName, Action<EventCustom> callback)
    {
        EventListener listener = EventListener.Create(eventName, callback);
        _customListeners.Add(listener);
        return listener;
    }

    public void UnRegisterCustomEventListener(EventListener listener)
    {
        _customListeners.Remove(listener);
    }

    public EventListener RegisterFixedEventListener(string eventName, Action<EventCustom> callback)
    {
        EventListener listener = EventListener.Create(eventName, callback);
        _fixedListeners.Add(listener);
        return listener;
    }

    public void UnRegisterFixedEventListener(EventListener listener)
    {
        _fixedListeners.Remove(listener);
    }

    /// <summary>
    /// Removes the listener, whichever kind it was registered as.
    /// </summary>
    public void RemoveEventListener(EventListener listener)
    {
        _customListeners.Remove(listener);
        _fixedListeners.Remove(listener);
    }

    /// <summary>
    /// Calls every listener of the event's name. Listeners may register or unregister while the
    /// event is dispatched; the change applies from the next event.
    /// </summary>
    public void DispatchEvent(EventCustom ev)
    {
        string eventName = ev.GetEventName();

        Action<EventCustom> netListener;
        if (_netListeners.TryGetValue(eventName, out netListener) && netListener != null)
        {
            netListener(ev);
        }

        foreach (EventListener listener in _customListeners.ToArray())
        {
            if (listener.EventName == eventName)
            {
                listener.Callback(ev);
            }
        }

        foreach (EventListener listener in _fixedListeners.ToArray())
        {
            if (listener.EventName == eventName)
            {
                listener.Callback(ev);
            }
        }
    }
}
