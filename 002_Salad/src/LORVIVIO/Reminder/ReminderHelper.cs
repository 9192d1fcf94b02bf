/*
 * Schedules a repeating local reminder with AlarmManager and shows it as a notification. A caller
 * picks a ReminderConfig subclass through ScheduleReminder, and the helper saves that type's name
 * in shared preferences. When the alarm fires, ReminderPublisher builds a fresh helper that
 * reloads the config, shows the notification if the config reports it available, and arms the next
 * alarm with RescheduleDelay. Every alarm uses the same broadcast PendingIntent, so CancelReminder
 * stops the chain.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;

namespace LORVIVIO.Reminder
{
    /// <summary>
    /// Supplies a reminder's text, icon, target activity and timing. Subclasses need a public
    /// constructor that takes only a Context, because GetConfig builds them through
    /// Activator.CreateInstance.
    /// </summary>
    public abstract class ReminderConfig
    {
        protected Context Context { get; private set; }

        public abstract bool Available { get; }
        /// <summary>
        /// Seconds until the first alarm; a value of zero or less schedules nothing.
        /// </summary>
        public abstract int Delay { get; }
        /// <summary>
        /// Seconds between later alarms; a value of zero or less ends the chain after the current
        /// notification.
        /// </summary>
        public abstract int RescheduleDelay { get; }
        public abstract string Title { get; }
        public abstract string Message { get; }
        public abstract int Icon { get; }
        public abstract Type LaunchType { get; }

        public ReminderConfig(Context context)
        {
            Context = context;
        }
    }

    public class ReminderHelper
    {
        private const string Tag = "reminder";

        private const string ChannelId = "lorvivio_notifications";
        /// <summary>
        /// Fixed id, so each new reminder replaces the one still on screen instead of stacking
        /// beside it.
        /// </summary>
        private const int NotificationId = 1337;

        private const string PreferencesName = "lorvivio_reminder_pref";
        private const string ConfigTypeKey = "lorvivio_config_type";

        private readonly Context _context;
        private readonly ISharedPreferences _prefs;
        private readonly AlarmManager _alarmManager;

        public ReminderHelper(Context context)
        {
            _context = context;

            _prefs = context.GetSharedPreferences(PreferencesName, FileCreationMode.Private);
            _alarmManager = AlarmManager.FromContext(context);
        }

        public void ScheduleReminder(Type configType)
        {
            var config = GetConfig(configType);
            ScheduleReminder(config, config.Delay);
        }

        public void CancelReminder()
        {
            Log("Cancelling reminder");
            _alarmManager.Cancel(CreatePendingIntent());
        }

        public void ShowNotification()
        {
            var config = GetConfig();

            if (config.Available)
            {
                Log("Showing notification");
                DisplayNotification(config);
            }

            // Runs even when the config is unavailable, so the chain keeps going and checks
            // availability again at the next alarm.
            ScheduleReminder(config, config.RescheduleDelay);
        }

        private void ScheduleReminder(ReminderConfig config, int delay)
        {
            if (delay <= 0)
            {
                return;
            }

            Log($"Scheduling reminder with delay: {delay} seconds");

            var millisInSeconds = 1000L;
            // Delay is in seconds and the multiplication is done in long. For example, a delay of
            // 90 gives the current uptime plus 90000 ms. ElapsedRealtimeWakeup counts time since
            // boot and wakes the device.
            var time = SystemClock.ElapsedRealtime() + (delay * millisInSeconds);

            // The PendingIntent is identical each time, so setting it replaces any alarm already
            // pending rather than adding a second one.
            _alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, time, CreatePendingIntent());
        }

        private void DisplayNotification(ReminderConfig config)
        {
            var manager = NotificationManager.FromContext(_context);

            CreateNotificationChannel(manager, config);

            var intent = new Intent(_context, config.LaunchType);
            intent.AddFlags(ActivityFlags.ClearTop);

            const PendingIntentFlags flags =
                PendingIntentFlags.OneShot |
                PendingIntentFlags.Immutable;

            var pintent = PendingIntent.GetActivity(_context, 0, intent, flags);
            var notificationSound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            var notification = new Notification.Builder(_context, ChannelId)
                .SetSmallIcon(config.Icon)
                .SetContentTitle(config.Title)
                .SetContentText(config.Message)
                .SetAutoCancel(true)
                .SetSound(notificationSound)
                .SetContentIntent(pintent)
                .Build();

            manager.Notify(NotificationId, notification);
        }

        private void CreateNotificationChannel(NotificationManager notificationManager, ReminderConfig config)
        {
            var level = NotificationImportance.Default;
            // The config title doubles as the user-visible channel name.
            var channel = new NotificationChannel(ChannelId, config.Title, level);

            notificationManager.CreateNotificationChannel(channel);
        }

        private ReminderConfig GetConfig(Type configType = null)
        {
            if (configType == null)
            {
                var mightBeType = _prefs.GetString(ConfigTypeKey, null);

                if (!string.IsNullOrEmpty(mightBeType))
                {
                    configType = Type.GetType(mightBeType);
                }

                // Reached when nothing was stored or when the stored name does not resolve to a
                // type.
                if (configType == null)
                {
                    Log($"Config type not found. Using MahjongReminderConfig as default.");
                    return new Mahjong.Code.MahjongReminderConfig(_context);
                }
            }
            else
            {
                // Storing the type lets ShowNotification rebuild the same config later, because it
                // runs in a new helper created by the receiver.
                _prefs
                    .Edit()
                    .PutString(ConfigTypeKey, configType.FullName)
                    .Commit();
            }

            return (ReminderConfig)Activator.CreateInstance(configType, _context);
        }

        private PendingIntent CreatePendingIntent()
        {
            var intent = new Intent(_context, typeof(ReminderPublisher));
            const PendingIntentFlags flags = PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable;

            // Uses the same context, request code 0 and intent every time, so Cancel and Set
            // always address the single alarm.
            return PendingIntent.GetBroadcast(_context, 0, intent, flags);
        }

        private void Log(string message)
        {
        }
    }

    /// <summary>
    /// Receives the alarm broadcast; each firing shows the reminder and schedules the next one.
    /// </summary>
    [BroadcastReceiver]
    public class ReminderPublisher : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var helper = new ReminderHelper(context);
            helper.ShowNotification();
        }
    }
}
