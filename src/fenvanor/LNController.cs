/*
 * Schedules a rotating set of weekly local notifications at two fixed hours and logs receipt and
 * launch of those notifications to analytics. init shuffles the morning and evening message arrays
 * in place and subscribes to the notification observables. scheduleNotifications then cancels
 * every pending local notification and walks forward from the current time with
 * getNextNotificationTime, giving each slot the next message for its hour. The shuffled order
 * lives in the arrays, so scheduling without init uses declaration order.
 */
namespace fenvanor
{
    using System;
    using UniRx;
    using UnityEngine;
    using VoxelBusters.NativePlugins;
    using VoxelBusters.NativePlugins.Internal;

    public class LNController
    {
        /// <summary>
        /// Fire hours in 24-hour local time: index 0 is the morning slot (8) and index 1 the
        /// evening slot (18).
        /// </summary>
        private int[] _fireTime = new int[] { 8, 0x12 };
        private LNInfo[] _mornNotifList = new LNInfo[] { 
            new LNInfo("Feeling Fresh?", "Wait till you see that stamina bonus!", "Morning stamina snack, ready!"), new LNInfo("A signal!", "It's high noon... I mean, Stamina for hire. Price: Free.", "The quickest draw wins!"), new LNInfo("Quick! Use the Bottom of the screen!", "See those dragons, player? You know what to do!", "Asha's got something special!"), new LNInfo("Don't Hold Back Now!", "Princess? Did you just talk to... the Axe?!", "The people of Bharat need you!"), new LNInfo("How About a High Five?", "You'll be helping Guild Members slay bosses. Now get in there!", "Why not start the day a Hero?"), new LNInfo("Get out there!", "The Dragons are bringing us a fight...", "Push it to the limit!")
         };
        private LNInfo[] _eveNotifList = new LNInfo[] { new LNInfo("Group Up!", "High Five Guild Members and fight some bosses already!", "Top it up with an evening BP Bonus!"), new LNInfo("Eh it's just a dragon.", "Wait, A DRAGON?! Let's say hi!", "Make it all come crashing down!"), new LNInfo("Left or Right?", "Enough chatter! Get ready to fight.", "Azar's lost again. Let's find his road!"), new LNInfo("Seeing is Believing", "Is that a Stamina bonus to go leveling with?! Why yes it is!", "Mira wants a nice warm XP Potion!"), new LNInfo("It's time for a Clash!", "Come slay some dragons while there's bonuses to be had!", "There be Dragons!"), new LNInfo("There's a Bonus in the Air", "And the Bosses just keep lining up!", "Avatars Ready for Battle!") };

        /// <summary>
        /// Each call reshuffles and adds another pair of subscriptions, so repeated calls log each
        /// notification more than once.
        /// </summary>
        public void init()
        {
            shuffleNotificationOrder(_mornNotifList);
            shuffleNotificationOrder(_eveNotifList);
            ObservableExtensions.Subscribe<CrossPlatformNotification>(ServiceManager.Instance.RecievedLocalNotificationObservable, delegate (CrossPlatformNotification _) {
                ServiceManager.Instance.Analytics.logLocalNotificationRecieved();
            });
            ObservableExtensions.Subscribe<CrossPlatformNotification>(ServiceManager.Instance.LaunchedWithLocalNotificationObservable, delegate (CrossPlatformNotification _) {
                ServiceManager.Instance.Analytics.logLocalNotificationLaunched();
            });
        }

        /// <summary>
        /// Unity's integer Random.Range excludes its upper bound, so index falls in 0..i-1 and the
        /// element at i is always swapped with an earlier one. Arrays of length 0 or 1 are left as
        /// they are.
        /// </summary>
        private void shuffleNotificationOrder(LNInfo[] list)
        {
            int length = list.Length;
            for (int i = length - 1; i > 0; i--)
            {
                int index = UnityEngine.Random.Range(0, i);
                LNInfo info = list[index];
                list[index] = list[i];
                list[i] = info;
            }
        }

        /// <summary>
        /// Returns the first fire time strictly after prev: before 08:00 gives today at 08:00,
        /// before 18:00 gives today at 18:00, and otherwise tomorrow at 08:00. Example: 09:30 gives
        /// 18:00 the same day, and exactly 18:00 gives 08:00 the next day.
        /// </summary>
        private DateTime getNextNotificationTime(DateTime prev)
        {
            DateTime time = prev;
            DateTime time2 = new DateTime(prev.Year, prev.Month, prev.Day, this._fireTime[0], 0, 0);
            DateTime time3 = new DateTime(prev.Year, prev.Month, prev.Day, this._fireTime[1], 0, 0);
            if (DateTime.Compare(time, time2) < 0)
            {
                return time2;
            }
            if (DateTime.Compare(time, time3) < 0)
            {
                return time3;
            }
            return time2.AddDays(1.0);
        }

        private void updateBadgeNumber()
        {
        }

        public void scheduleNotifications()
        {
            NPBinding.NotificationService.CancelAllLocalNotification();
            DateTime fireDate = DateTime.Now;
            int num = 0;
            int num2 = 0;
            // The twelve slots (6 + 6) alternate between the two hours, so exactly six land on
            // each and num and num2 stay inside their arrays whatever the start time. Example:
            // starting Monday at 10:00 gives Monday 18:00 with evening[0], then Tuesday 08:00 with
            // morning[0], and ends on Sunday at 08:00.
            for (int i = 0; i < (this._mornNotifList.Length + this._eveNotifList.Length); i++)
            {
                CrossPlatformNotification notification = new CrossPlatformNotification();
                LNInfo info = null;
                fireDate = this.getNextNotificationTime(fireDate);
                if (fireDate.Hour == this._fireTime[0])
                {
                    info = this._mornNotifList[num++];
                }
                else if (fireDate.Hour == this._fireTime[1])
                {
                    info = this._eveNotifList[num2++];
                }
                notification.FireDate = fireDate;
                // The weekly repeat makes the twelve slots recur after the first week.
                notification.RepeatInterval = eNotificationRepeatInterval.WEEK;
                // The message is the body on every platform, while the title and ticker are set
                // only in the Android properties.
                notification.AlertBody = info._message;
                CrossPlatformNotification.AndroidSpecificProperties properties = new CrossPlatformNotification.AndroidSpecificProperties();
                properties.ContentTitle = info._title;
                properties.TickerText = info._ticker;
                notification.AndroidProperties = properties;
                NPBinding.NotificationService.ScheduleLocalNotification(notification);
            }
            this.updateBadgeNumber();
        }

        private class LNInfo
        {
            public string _title;
            public string _message;
            public string _ticker;

            public LNInfo(string title, string message, string tickerMessage)
            {
                this._title = title;
                this._message = message;
                this._ticker = tickerMessage;
            }

            public string ToString()
            {
                return (this._title + " : " + this._message);
            }
        }
    }
}
