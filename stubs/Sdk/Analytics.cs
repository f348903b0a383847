// Stand-in for the analytics plug-in (install attribution and event tracking) that the game's
// GameListener reports to. Nothing leaves the machine: the plug-in is started by Init and each
// tracked event (name and values) is kept in Events, in order, and logged, so a test can read what
// the game reported. Reset clears it.
using System.Collections.Generic;
using UnityEngine;

public static class Analytics
{
    public class TrackedEvent
    {
        public string Name;
        public Dictionary<string, string> Values;
    }

    public static bool Initialized { get; private set; }

    public static readonly List<TrackedEvent> Events = new List<TrackedEvent>();

    public static void Init()
    {
        Initialized = true;
        Debug.Log("Analytics: init");
    }

    /// <summary>Ignored until Init, as the plug-in drops events before it is started.</summary>
    public static void TrackEvent(string name, Dictionary<string, string> values)
    {
        if (!Initialized)
        {
            return;
        }
        TrackedEvent ev = new TrackedEvent();
        ev.Name = name;
        ev.Values = values != null ? new Dictionary<string, string>(values) : new Dictionary<string, string>();
        Events.Add(ev);
        Debug.Log("Analytics: " + name + " (" + ev.Values.Count + " values)");
    }

    public static void Reset()
    {
        Initialized = false;
        Events.Clear();
    }
}
