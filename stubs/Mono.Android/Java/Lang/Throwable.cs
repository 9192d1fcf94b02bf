// Stand-in for Mono.Android's Java.Lang.Throwable and the exceptions the stand-in Java VM raises:
// a managed exception with its Java object in the stand-in VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			if (javaReference != IntPtr.Zero)
				SetHandle (javaReference, transfer);
		}

		/// <summary>
		/// A new Java throwable of the class bound to this managed type, with its message.
		/// </summary>
		public Throwable (string message)
			: base (message)
		{
			JavaObject obj = JavaVM.NewObject (JniPeerMembers.JniPeerTypeName, "(Ljava/lang/String;)V", message);
			SetHandle (obj.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The Java message (getMessage()) of the throwable.
		/// </summary>
		public override string Message => handle == IntPtr.Zero
			? base.Message
			: JavaVM.GetString (JavaVM.CallMethod (JavaVM.GetObject (handle), "getMessage", "()Ljava/lang/String;"));

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Peers.Attach (this, value);
		}

		/// <summary>
		/// The same Java object seen as a java.lang.Object.
		/// </summary>
		public static explicit operator Java.Lang.Object (Throwable value)
		{
			return value == null ? null : Java.Lang.Object.GetObject<Java.Lang.Object> (value.Handle, JniHandleOwnership.DoNotTransfer);
		}

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Exception (string message) : base (message) {}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/NullPointerException", typeof (NullPointerException));

		public NullPointerException (string message) : base (message) {}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	/// <summary>
	/// Raised by the stand-in VM for a call that no Java class answers.
	/// </summary>
	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/NoSuchMethodError", typeof (NoSuchMethodError));

		public NoSuchMethodError (string message) : base (message) {}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/NoSuchFieldError", typeof (NoSuchFieldError));

		public NoSuchFieldError (string message) : base (message) {}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
