// Stand-in for Mono.Android's Android.OS.Build, BuildVersionCodes and SystemClock: the device is
// Android 14 (API 34); both clocks count milliseconds since the machine started, moved on by
// AdvanceBy as time passing moves them.
using System;
using System.Threading;

namespace Android.OS
{
	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}

	public enum BuildVersionCodes
	{
		O = 26,
		R = 30,
		UpsideDownCake = 34,
	}

	public static class SystemClock
	{
		static long passed;

		public static long ElapsedRealtime () => Environment.TickCount64 + Interlocked.Read (ref passed);

		public static long UptimeMillis () => ElapsedRealtime ();

		/// <summary>
		/// Lets the given time pass on the device at once, so that what is due by then runs.
		/// </summary>
		public static void AdvanceBy (long millis)
		{
			Interlocked.Add (ref passed, millis);
			Looper.MainLooper?.Wake ();
		}
	}
}
