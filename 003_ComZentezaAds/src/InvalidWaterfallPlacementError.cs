/*
 * Wraps the Java class com/zenteza/ads/InvalidWaterfallPlacementError, a ZentezaError subtype
 * built from a placement id string. The public constructor converts the id to a Java string,
 * creates the Java object and binds it; the internal constructor wraps an existing instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidWaterfallPlacementError']"
	[global::Android.Runtime.Register ("com/zenteza/ads/InvalidWaterfallPlacementError", DoNotGenerateAcw=true)]
	public sealed class InvalidWaterfallPlacementError : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Member table for com/zenteza/ads/InvalidWaterfallPlacementError. The constructor and
		/// class_ref resolve against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/InvalidWaterfallPlacementError", typeof (InvalidWaterfallPlacementError));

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
		/// Wraps an existing Java InvalidWaterfallPlacementError without creating a new one.
		/// </summary>
		internal InvalidWaterfallPlacementError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidWaterfallPlacementError']/constructor[@name='InvalidWaterfallPlacementError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InvalidWaterfallPlacementError (string placementId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so a non-zero handle here means one is already
			// bound, and the method returns.
			if (Handle != IntPtr.Zero)
				return;

			// The placement id becomes a Java string local reference, which must be deleted once
			// construction is done.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument, matching "(Ljava/lang/String;)V": one String and a void
				// return.
				__args [0] = new JniArgumentValue (native_placementId);
				// Starts construction of the Java object for this wrapper's runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binding the handle here lets the finish step below operate on this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the string's local reference even when construction throws.
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}
}
