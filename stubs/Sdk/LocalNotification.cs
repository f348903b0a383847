// Stand-in for the local-notification plug-in that NotificationManager calls (LocalNotification).
// There is no device notification centre here: a scheduled reminder is logged and kept in a list until it
// is cancelled (both logged), so what the game scheduled can be seen (Pending).
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
    public class Notification
    {
        public int id;
        public int hour;
        public int minute;
        public int loopTime;
        public string title;
        public string message;
        public Color32 bgColor;
        public bool sound;
        public bool vibrate;
        public bool lights;
        public string bigIcon;
    }

    private static readonly List<Notification> pending = new List<Notification>();

    /// <summary>The reminders scheduled and not cancelled, in the order they were scheduled.</summary>
    public static IList<Notification> Pending { get { return pending.AsReadOnly(); } }

    /// <summary>Schedules a reminder at hour:minute, repeating every loopTime; the same id replaces the old one.</summary>
    public static void SendRepeatingNotification(int id, int hour, int minute, int loopTime, string title, string message,
        Color32 bgColor, bool sound, bool vibrate, bool lights, string bigIcon)
    {
        CancelNotification(id);
        pending.Add(new Notification
        {
            id = id, hour = hour, minute = minute, loopTime = loopTime, title = title, message = message,
            bgColor = bgColor, sound = sound, vibrate = vibrate, lights = lights, bigIcon = bigIcon
        });
        Debug.Log("LocalNotification: scheduled " + id + " at " + hour.ToString("00") + ":" + minute.ToString("00") +
                  " every " + loopTime + ": " + message);
    }

    public static void CancelNotification(int id)
    {
        if (pending.RemoveAll(n => n.id == id) > 0) Debug.Log("LocalNotification: cancelled " + id);
    }

    public static void CancelAllNotifications()
    {
        pending.Clear();
    }
}
