// Stand-in for Voxel Busters Native Plugins (NotificationService): local notifications are recorded as
// scheduled (nothing is shown) and remote registration is recorded; there is no push service here, so
// registration ends with an error unless a test sets RemoteNotificationDeviceToken. No notification arrives.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    /// <summary>
    /// Only stored in this stub; the plugin itself passes these types to the platform when it
    /// registers them.
    /// </summary>
    [Flags]
    public enum NotificationType { None = 0, Badge = 1, Sound = 2, Alert = 4 }

    public enum eNotificationRepeatInterval { NONE, WEEK }

    public class CrossPlatformNotification
    {
        public class AndroidSpecificProperties
        {
            public string ContentTitle { get; set; }
            public string TickerText { get; set; }
            public string LargeIcon { get; set; }
        }

        internal string id;

        public string AlertBody { get; set; }
        public DateTime FireDate { get; set; }
        public eNotificationRepeatInterval RepeatInterval { get; set; }
        public IDictionary UserInfo { get; set; }
        public AndroidSpecificProperties AndroidProperties { get; set; }

        public string GetNotificationID() { return id; }
    }

    public class NotificationService
    {
        public delegate void RegisterForRemoteNotificationCompletion(string _deviceToken, string _error);
        public delegate void ReceivedNotificationResponse(CrossPlatformNotification _notification);

        public static event RegisterForRemoteNotificationCompletion DidFinishRegisterForRemoteNotificationEvent;
        public static event ReceivedNotificationResponse DidLaunchWithLocalNotificationEvent;
        public static event ReceivedNotificationResponse DidLaunchWithRemoteNotificationEvent;
        public static event ReceivedNotificationResponse DidReceiveLocalNotificationEvent;
        public static event ReceivedNotificationResponse DidReceiveRemoteNotificationEvent;

        // The token a registration reports; null (no push service) makes it fail. Only tests set it.
        public static string RemoteNotificationDeviceToken { get; set; }

        public NotificationType RegisteredNotificationTypes { get; private set; }
        public int RemoteRegistrations { get; private set; }
        public List<CrossPlatformNotification> ScheduledLocalNotifications { get; } = new List<CrossPlatformNotification>();

        public void RegisterNotificationTypes(NotificationType notificationTypes)
        {
            RegisteredNotificationTypes = notificationTypes;
        }

        public void RegisterForRemoteNotifications()
        {
            RemoteRegistrations++;
            var token = RemoteNotificationDeviceToken;
            Host.Post(() => DidFinishRegisterForRemoteNotificationEvent?.Invoke(
                token, token == null ? "Remote notifications are not available on this device." : null));
        }

        public string ScheduleLocalNotification(CrossPlatformNotification notification)
        {
            notification.id = Guid.NewGuid().ToString("N");
            ScheduledLocalNotifications.Add(notification);
            return notification.id;
        }

        public void CancelLocalNotification(string notificationID)
        {
            ScheduledLocalNotifications.RemoveAll(n => n.id == notificationID);
        }

        public void CancelAllLocalNotification()
        {
            ScheduledLocalNotifications.Clear();
        }
    }
}
