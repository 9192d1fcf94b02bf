// Stand-in for Mono.Android's Java.IO.File: a java.io.File object of the stand-in Java VM, whose
// path the Java side reads and whose file operations are real.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public File (string pathname)
			: base (JavaVM.NewObject ("java/io/File", "(Ljava/lang/String;)V", JavaVM.NewString (pathname)).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public File (File parent, string child)
			: base (JavaVM.NewObject ("java/io/File", "(Ljava/io/File;Ljava/lang/String;)V", JavaVM.AsObject (parent), JavaVM.NewString (child)).Handle, JniHandleOwnership.TransferLocalRef)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public string AbsolutePath => JavaVM.GetString (JavaVM.CallMethod (JavaVM.GetObject (Handle), "getAbsolutePath", "()Ljava/lang/String;"));

		public bool Exists () => (bool) JavaVM.Invoke (JavaVM.GetObject (Handle), "exists", "()Z", null, null);
	}
}
