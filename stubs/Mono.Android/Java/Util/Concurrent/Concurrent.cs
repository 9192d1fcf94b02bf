// Stand-in for Mono.Android's Java.Util.Concurrent.IExecutor and ConcurrentHashMap: objects of the
// stand-in Java VM.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject
	{
	}

	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Lang.Object
	{
		protected ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
