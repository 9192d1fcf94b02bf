// Stand-in for Mono.Android's Android.Runtime.JniHandleOwnership and IJavaObject.
using System;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>
	/// A managed object with a Java object behind it.
	/// </summary>
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
