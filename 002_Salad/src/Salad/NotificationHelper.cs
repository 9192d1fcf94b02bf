/*
 * Fluent builder that posts one notification which opens a given activity when tapped.
 * CreateChannel must be called first, because it creates the Notification.Builder that SetIcon,
 * SetTitle, SetContent and Notify require. CreateIntent must come before PutIntentExtra and
 * Notify; otherwise these throw InvalidOperationException. On Android O and later, the default
 * notification sound goes on a channel with a fixed id. Below O, it goes directly on the builder.
 * Notify wraps the intent in a one-shot, immutable PendingIntent and posts it under a fixed
 * notification id.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using System;

namespace Salad
{
    public class NotificationHelper
    {
        private const string ChannelId = "lorvivio";
        private const int NotificationId = 0;

        private readonly Context _context;

        private NotificationManager _notificationManager;
        private Notification.Builder _builder;
        private Intent _intent;

        private int _requestCode;

        public NotificationHelper(Context context)
        {
            _context = context;
            _notificationManager = (NotificationManager)NotificationManager.FromContext(context);
        }

        public NotificationHelper CreateChannel(string channelName)
        {
            var alarmSound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // Creating a channel whose id already exists only updates its name. The importance
                // and sound set the first time are kept, so changes here do not reach devices
                // where the channel already exists.
                var channel = new NotificationChannel(ChannelId, channelName, NotificationImportance.Default);
                var audioAttributes = new AudioAttributes.Builder()
                    .SetUsage(AudioUsageKind.Notification)
                    .SetContentType(AudioContentType.Sonification)
                    .Build();

                channel.SetSound(alarmSound, audioAttributes);
                _notificationManager.CreateNotificationChannel(channel);
                _builder = new Notification.Builder(_context, ChannelId);
            }
            else
            {
                // Below Android O there are no channels, so the sound is set on each notification.
                _builder = new Notification.Builder(_context).SetSound(alarmSound);
				
            }

            return this;
        }

        public NotificationHelper CreateIntent(Type activityType)
        {
            _intent = new Intent(_context, activityType);
            // ClearTop closes any activities above an existing instance of the target in the task,
            // instead of stacking a new copy on top.
            _intent.AddFlags(ActivityFlags.ClearTop);
            return this;
        }

        public NotificationHelper SetIcon(int icon)
        {
            CheckBuilder();
            _builder.SetSmallIcon(icon);
            return this;
        }

        public NotificationHelper SetTitle(string title)
        {
            CheckBuilder();
            _builder.SetContentTitle(title);
            return this;
        }

        public NotificationHelper SetContent(string content)
        {
            CheckBuilder();
            _builder.SetContentText(content);
            return this;
        }

        public NotificationHelper PutIntentExtra(string key, string data)
        {
            CheckIntent();
            _intent.PutExtra(key, data);
            return this;
        }

        public NotificationHelper SetRequestCode(int requestCode)
        {
            _requestCode = requestCode;
            return this;
        }

        public void Notify()
        {
            CheckBuilder();
            CheckIntent();

            // PendingIntents match on request code and intent, not on extras. Request code 0 with
            // UpdateCurrent therefore replaces the extras of an earlier pending one with this
            // intent's extras. OneShot allows the tap to fire it only once.
            var pendingIntent = PendingIntent.GetActivity(_context, 0, _intent,
                PendingIntentFlags.OneShot | PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent);

            var notification = _builder
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent)
                .Build();

            // Because the id is fixed, each Notify replaces the notification this app last posted
            // with the same id instead of adding another.
            _notificationManager.Notify(NotificationId, notification);
        }

        private void CheckBuilder()
        {
            if (_builder == null)
                throw new InvalidOperationException("you must call CreateChannel first");
        }

        private void CheckIntent()
        {
            if (_intent == null)
                throw new InvalidOperationException("you must call CreateIntent first");
        }
    }
}
