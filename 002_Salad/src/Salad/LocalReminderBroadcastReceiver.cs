/*
 * Runs a self-repeating local reminder. ScheduleNotification sets an AlarmManager alarm that
 * broadcasts to TReceiver after the config's delay. OnReceive shows a notification if the config
 * allows it and then arms the next alarm, so each delivery schedules the following one. TConfig
 * supplies the delay, text and icon; it is created by reflection on every call. Tapping the
 * notification opens TActivity.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Salad
{
    public abstract class LocalReminderConfig
    {   
        /// <summary>
        /// Read as seconds and converted to milliseconds when scheduling.
        /// </summary>
        public abstract long DelayInSeconds { get; }
        public abstract bool CanShow { get; }
        public abstract string Title { get; }
        public abstract string Content { get; }
        public abstract int Icon { get; }

        public Context Context { get; private set; }

        public LocalReminderConfig(Context context)
        {
            Context = context;
        }
    }

    public class LocalReminderReceiver<TReceiver, TConfig, TActivity> : BroadcastReceiver
        where TReceiver : BroadcastReceiver
        where TConfig : LocalReminderConfig
        where TActivity : Activity
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var config = GetConfig(context);

            // Even when CanShow is false, the alarm below is still re-armed, so the cycle keeps
            // running and shows again once CanShow turns true.
            if (config.CanShow)
                ShowNotification(config);

            ScheduleNotification(config);
        }

        public static void ScheduleNotification(Context context)
        {
            ScheduleNotification(GetConfig(context));
        }

        private static void ScheduleNotification(LocalReminderConfig config)
        {
            var alarmManager = AlarmManager.FromContext(config.Context);
            var alarmIntent = new Intent(config.Context, typeof(TReceiver));
            // Request code 0 with UpdateCurrent makes every call reuse the same PendingIntent for
            // TReceiver. Cancel below therefore removes the alarm set earlier, and only one
            // reminder is pending at a time.
            var pendingAlarmIntent = PendingIntent.GetBroadcast(config.Context, 0, alarmIntent, PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

            // Example: a DelayInSeconds of 86400 gives 86,400,000 ms added to the elapsed-realtime
            // clock, which keeps counting while the device sleeps.
            var triggerRemindTime = config.DelayInSeconds * 1000;
            var triggerRemindTimeInElapsed = SystemClock.ElapsedRealtime() + triggerRemindTime;

            alarmManager.Cancel(pendingAlarmIntent);
            // The non-wakeup ElapsedRealtime type does not wake the device; an alarm due during
            // sleep is delivered when the device next wakes.
            alarmManager.Set(AlarmType.ElapsedRealtime, triggerRemindTimeInElapsed, pendingAlarmIntent);
       }

        private static void ShowNotification(LocalReminderConfig config)
        {
            new NotificationHelper(config.Context)
                .CreateChannel(config.Title)
                .CreateIntent(typeof(TActivity))
                .SetIcon(config.Icon)
                .SetTitle(config.Title)
                .SetContent(config.Content)
                .Notify();
        }

        private static LocalReminderConfig GetConfig(Context context)
        {
            // TConfig needs a public constructor that takes one Context. Otherwise Activator
            // throws at schedule or receive time.
            return (LocalReminderConfig)Activator.CreateInstance(typeof(TConfig), context);
        }
    }
}
