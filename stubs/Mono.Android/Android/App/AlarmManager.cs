// Stand-in for Mono.Android's Android.App.AlarmManager: an alarm is a message on the main looper
// that, when due, creates the pending intent's BroadcastReceiver and delivers the intent to it.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class AlarmManager : Java.Lang.Object
	{
		public static AlarmManager FromContext (Context context) => new AlarmManager ();

		/// <summary>
		/// Sets the alarm, replacing one set before with the same pending intent. Times are in the
		/// SystemClock.ElapsedRealtime base, the only one the app uses.
		/// </summary>
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			Cancel (operation);
			Console.WriteLine ("AlarmManager: set " + operation.Intent + " in " + (triggerAtMillis - SystemClock.ElapsedRealtime ()) + " ms");
			Looper.MainLooper?.Enqueue (operation.Send, triggerAtMillis, operation);
		}

		public void Cancel (PendingIntent operation) => Looper.MainLooper?.Remove (operation);
	}

	public enum AlarmType
	{
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}
}
