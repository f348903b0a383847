/*
 * Schedules repeating local notifications while the app is paused and cancels them when it
 * resumes. Awake clears all pending notifications, OnInit loads the list from DBDataManager, and
 * OnApplicationPause switches between RegisterNotifications and ClearAllNotifications. Both of
 * those methods do nothing until OnInit has run.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LuaFramework.Manager
{
    /// <summary>
    /// 本地推送的管理器
    /// 负责在APP挂起的时候
    /// 发送本地推送
    /// 清空所有推送
    /// </summary>
    public class NotificationManager : View
    {
        private List<NotificationDB> m_Notifications;

        void Awake()
        {
            LocalNotification.CancelAllNotifications();
        }

        /// <summary>
        /// 预加载数据
        /// </summary>
        public void OnInit()
        {
            m_Notifications = DBDataManager.GetNotifications();
        }
        void OnApplicationPause(bool paused)
        {
            if (paused)
            {
                RegisterNotifications();
            }
            else
            {
                ClearAllNotifications();
            }
        }
        private void RegisterNotifications()
        {
            if (m_Notifications == null)
            {
                return;
            }

            for (int i = 0; i < m_Notifications.Count; ++i)
            {
                // Time packs the hour and minute as hour*100+minute: 2130 gives hour 21 and minute
                // 30.
                int hour = m_Notifications[i].Time / 100;
                int min = m_Notifications[i].Time % 100;
                int loopTime = m_Notifications[i].LoopTime;
                string gametitle = "石器总动员";
                string gameContent = m_Notifications[i].Message;
                LocalNotification.SendRepeatingNotification(m_Notifications[i].Id, hour, min, loopTime, gametitle, gameContent, new Color32(0xff, 68, 68, 255), true, true, true, string.Empty);
            }
        }
        private void ClearAllNotifications()
        {
            if (m_Notifications == null)
            {
                return;
            }

            for (int i = 0; i < m_Notifications.Count; ++i)
            {
                // Cancels by the same Id used when sending, so only notifications from this list
                // are removed; Awake's cancel-all covers any others.
                LocalNotification.CancelNotification(m_Notifications[i].Id);
            }
        }
    }
}
