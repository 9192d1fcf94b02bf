// Stand-in for Mono.Android's Android.OS.Handler: posts actions to a looper's queue.
using System;

namespace Android.OS
{
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		public bool Post (Action action) => PostDelayed (action, 0);

		public bool PostDelayed (Action action, long delayMillis)
		{
			return looper.Enqueue (action, SystemClock.UptimeMillis () + Math.Max (0, delayMillis), null);
		}
	}
}
