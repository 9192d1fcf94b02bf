// Stand-in for Mono.Android's Android.OS.Build, BuildVersionCodes and SystemClock: the device is
// Android 14 (API 34); both clocks count milliseconds since the machine started.
using System;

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
		public static long ElapsedRealtime () => Environment.TickCount64;

		public static long UptimeMillis () => Environment.TickCount64;
	}
}
