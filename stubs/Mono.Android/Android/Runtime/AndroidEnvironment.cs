// Stand-in for Mono.Android's Android.Runtime.AndroidEnvironment: Java exceptions that reach the
// runtime unhandled. The stand-in VM throws them as managed exceptions, so nothing raises this.
using System;

namespace Android.Runtime
{
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }
	}
}
