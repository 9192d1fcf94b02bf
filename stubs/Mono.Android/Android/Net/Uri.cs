// Stand-in for Mono.Android's Android.Net.Uri: an android.net.Uri object of the stand-in Java VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/Uri", typeof (Uri));

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe Uri Parse (string uriString)
		{
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_uriString);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", __args);
			return GetObject<Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
