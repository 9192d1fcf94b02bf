// Stand-in for Mono.Android's Java.Lang.Object: a managed object with its Java object in the
// stand-in Java VM (Java.Interop.JavaVM), reached through Handle.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>
		/// A new object: a bound type gets a Java object of its own class, a managed subclass its
		/// callable wrapper, whose Java calls come back to this object.
		/// </summary>
		public Object ()
		{
			SetHandle (Peers.NewJavaObject (GetType ()).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Peers.Attach (this, value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		/// <summary>
		/// The managed peer of a Java object as the given type: the object that implements it, a
		/// wrapper made before, or a new wrapper of the best bound type.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return Peers.Get (handle, type);
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			return JavaVM.GetString (JavaVM.CallMethod (JavaVM.GetObject (handle), "toString", "()Ljava/lang/String;"));
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Java objects of the stand-in VM live as long as the process; there is no reference to drop.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
