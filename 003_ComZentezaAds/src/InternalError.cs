/*
 * Wraps the Java class com/zenteza/ads/InternalError, a ZentezaError subtype built from an int
 * error code and a string message. The public constructor creates the Java object through JNI and
 * binds its handle to this wrapper. The internal constructor wraps a Java instance that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InternalError']"
	[global::Android.Runtime.Register ("com/zenteza/ads/InternalError", DoNotGenerateAcw=true)]
	public sealed class InternalError : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Static member table for com/zenteza/ads/InternalError, shared by all instances. The
		/// constructors and the properties below resolve against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/InternalError", typeof (InternalError));

		/// <summary>
		/// Hides ZentezaError's class_ref with this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java InternalError without creating a new one.
		/// </summary>
		internal InternalError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InternalError']/constructor[@name='InternalError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe InternalError (int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so a non-zero handle here means one is already
			// bound, and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the message into a Java string held as a local JNI reference; that
			// reference is deleted in the finally block.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				// Starts the Java construction with the (int, String) signature for this object's
				// runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", ((object) this).GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which receives this
				// wrapper; TransferLocalRef hands the returned local reference over to the
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction fails, so the string's local reference never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

	}
}
