/*
 * Carries one network event: its route name, payload object and raw text. The parameterless form
 * names the event after its runtime type.
 */
using UnityEngine;

public class NetEventBase
{
    public object eventValue;
    public string eventData;
    public string eventName;
    public NetEventBase()
    {
        this.eventName = this.GetType().FullName;
    }

    public NetEventBase(string eventName, object ev, string evData)
    {
        this.eventValue = ev;
        this.eventData = evData;
        this.eventName = eventName;
    }
}
