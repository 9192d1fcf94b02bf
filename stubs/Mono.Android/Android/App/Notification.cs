// Stand-in for Mono.Android's notifications (Android.App.Notification, its Builder,
// NotificationChannel, NotificationManager) and PendingIntent: the system keeps the notifications
// shown, one per id, and logs them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Media;

namespace Android.App
{
	public class Notification : Java.Lang.Object
	{
		internal string ChannelId, Title, Text;
		internal int SmallIcon;
		internal bool AutoCancel;
		internal Android.Net.Uri Sound;
		internal PendingIntent ContentIntent;

		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();

			public Builder (Context context)
			{
			}

			public Builder (Context context, string channelId)
			{
				n.ChannelId = channelId;
			}

			public Builder SetSound (Android.Net.Uri sound)
			{
				n.Sound = sound;
				return this;
			}

			public Builder SetSmallIcon (int icon)
			{
				n.SmallIcon = icon;
				return this;
			}

			public Builder SetContentTitle (string title)
			{
				n.Title = title;
				return this;
			}

			public Builder SetContentText (string text)
			{
				n.Text = text;
				return this;
			}

			public Builder SetAutoCancel (bool autoCancel)
			{
				n.AutoCancel = autoCancel;
				return this;
			}

			public Builder SetContentIntent (PendingIntent intent)
			{
				n.ContentIntent = intent;
				return this;
			}

			public Notification Build () => n;
		}
	}

	public class NotificationChannel : Java.Lang.Object
	{
		internal readonly string Id, Name;
		internal readonly NotificationImportance Importance;
		internal Android.Net.Uri Sound;
		internal AudioAttributes AudioAttributes;

		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public void SetSound (Android.Net.Uri sound, AudioAttributes audioAttributes)
		{
			Sound = sound;
			AudioAttributes = audioAttributes;
		}
	}

	public enum NotificationImportance
	{
		Default = 3,
	}

	public class NotificationManager : Java.Lang.Object
	{
		static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		public static NotificationManager FromContext (Context context) => new NotificationManager ();

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (channels)
				channels [channel.Id] = channel;
		}

		/// <summary>
		/// Shows the notification, replacing the one shown before under the same id.
		/// </summary>
		public void Notify (int id, Notification notification)
		{
			lock (ActivityThread.Notifications)
				ActivityThread.Notifications [id] = notification;
			Console.WriteLine ("NotificationManager: notify " + id + ": " + notification.Title + " - " + notification.Text);
		}
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly bool broadcast;
		readonly int requestCode;

		PendingIntent (bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			this.broadcast = broadcast;
			this.requestCode = requestCode;
			Intent = intent;
			Flags = flags;
		}

		internal Intent Intent { get; }
		internal PendingIntentFlags Flags { get; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (false, requestCode, intent, flags);

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (true, requestCode, intent, flags);

		/// <summary>
		/// Performs the operation, as the system does when an alarm goes off or a notification is
		/// tapped: starts the activity or delivers the broadcast to a new receiver.
		/// </summary>
		public void Send ()
		{
			if (!broadcast) {
				ActivityThread.StartActivity (Intent);
				return;
			}
			var receiver = (BroadcastReceiver) Activator.CreateInstance (Intent.Component);
			receiver.OnReceive (Application.Context, Intent);
		}

		/// <summary>
		/// Two pending intents are the same when they are of one kind and request code and their
		/// intents target the same component with the same action.
		/// </summary>
		public override bool Equals (object obj) => obj is PendingIntent p && p.broadcast == broadcast && p.requestCode == requestCode && p.Intent.FilterEquals (Intent);

		public override int GetHashCode () => requestCode;
	}

	[Flags]
	public enum PendingIntentFlags
	{
		Immutable = 0x4000000,
		UpdateCurrent = 0x8000000,
		OneShot = 0x40000000,
	}
}
