/*
 * Wraps the Google Analytics V4 Unity plugin in named game events. Each public logging method goes
 * through a private per-category helper into logEvent, which builds one event hit from a fixed
 * category, an action, and an optional label and value. logPurchase also sends a transaction hit.
 * init must run first, because it assigns the shared _ga instance that every other call
 * dereferences.
 */
namespace fenvanor
{
    using VoxelBusters.NativePlugins;

    public class Analytics
    {
        private GoogleAnalyticsV4 _ga;

        public void init()
        {
            _ga = GoogleAnalyticsV4.instance;
            // Setting dryRun to false lets hits actually be sent, and DispatchHits then sends any
            // hits already queued.
            _ga.dryRun = false;
            _ga.DispatchHits();
        }

        public void logStart()
        {
            _ga.StartSession();
        }

        private void logScreen(string screenName)
        {
            _ga.LogScreen(screenName);
        }

        /// <summary>
        /// -1 is the shared sentinel for "no event value"; logEvent attaches only values of 0 or
        /// more.
        /// </summary>
        private void logAchievement(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("achievement", action, eventLabel, value);
        }

        public void LogStageEpisodeCleared(long value)
        {
            // The episode number is sent as the label text, not as the event value. For example, 3
            // becomes the label "3" with no value.
            logAchievement("stage_episode_cleared", value.ToString(), -1L);
        }

        public void logLevelUp(int playerLevel)
        {
            logAchievement("level_up", playerLevel.ToString(), -1L);
        }

        private void logTutorial(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("tutorial", action, eventLabel, value);
        }

        public void logTutorialStart(string stage)
        {
            logTutorial("start", stage, -1L);
        }

        public void logPurchase(string productId, int price)
        {
            // The price is used twice: as the economy event value and as the transaction revenue.
            // productId doubles as the event label and the transaction ID.
            logEconomy("inapp_purchase", productId, price);
            _ga.LogTransaction(new TransactionHitBuilder().SetTransactionID(productId).SetAffiliation("GemStore").SetRevenue((double) price).SetTax(0.0).SetShipping(0.0).SetCurrencyCode("Rs"));
        }

        private void logEconomy(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("economy", action, eventLabel, value);
        }

        private void logPushNotification(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("push_notif", action, eventLabel, value);
        }

        private void logLocalNotification(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("local_notif", action, eventLabel, value);
        }

        public void logPushNotificationRegistration(bool success, string error = null)
        {
            if (success)
            {
                logPushNotification("registration", "success", -1L);
            }
            else
            {
                logPushNotification("registration", "failed", -1L);
            }
        }

        public void logPushNotificationRecieved()
        {
            logPushNotification("recieved", null, -1L);
        }

        public void logPushNotificationLaunched()
        {
            logPushNotification("launched", null, -1L);
        }

        public void logLocalNotificationRecieved()
        {
            logLocalNotification("recieved", null, -1L);
        }

        public void logLocalNotificationLaunched()
        {
            logLocalNotification("launched", null, -1L);
        }

        private void logWatchToEarn(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("ad_watch_earn", action, eventLabel, value);
        }

        public void logWatchToEarnSeen(string label)
        {
            logWatchToEarn("seen", label, -1L);
        }

        /// <summary>
        /// The channel becomes the event action and the choice becomes the label. For example, a
        /// declined "share" logs virality/share/declined.
        /// </summary>
        public void viralPanelUserInput(string channel, bool accepted)
        {
            if (accepted)
            {
                logVirality(channel, "accepted", -1L);
            }
            else
            {
                logVirality(channel, "declined", -1L);
            }
        }

        private void logVirality(string action, string eventLabel = null, long value = -1L)
        {
            logEvent("virality", action, eventLabel, value);
        }

        /// <summary>
        /// Null or empty strings are left unset rather than sent blank, and a negative value leaves
        /// out the value field. The hit is still sent even if every optional field was skipped.
        /// </summary>
        private void logEvent(string category, string action, string eventLabel, long value = -1L)
        {
            EventHitBuilder hit = new EventHitBuilder();
            if (!string.IsNullOrEmpty(category))
            {
                hit.SetEventCategory(category);
            }
            if (!string.IsNullOrEmpty(action))
            {
                hit.SetEventAction(action);
            }
            if (!string.IsNullOrEmpty(eventLabel))
            {
                hit.SetEventLabel(eventLabel);
            }
            if (value >= 0L)
            {
                hit.SetEventValue(value);
            }
            _ga.LogEvent(hit);
        }

        private void logTiming(string timingCategory, long timingInterval, string timingName, string timingLabel)
        {
        }
    }
}
