/*
 * Wraps the Java class com/zenteza/ads/InvalidAdStateError, a ZentezaError subtype with a
 * no-argument constructor. The public constructor creates the Java object through JNI; the
 * internal one wraps an instance that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidAdStateError']"
	[global::Android.Runtime.Register ("com/zenteza/ads/InvalidAdStateError", DoNotGenerateAcw=true)]
	public sealed class InvalidAdStateError : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Member table for com/zenteza/ads/InvalidAdStateError. Its class handle also replaces
		/// ZentezaError's class_ref below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/InvalidAdStateError", typeof (InvalidAdStateError));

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
		/// Binds to an existing Java InvalidAdStateError instead of creating one.
		/// </summary>
		internal InvalidAdStateError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidAdStateError']/constructor[@name='InvalidAdStateError' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InvalidAdStateError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the no-argument Java constructor; null is passed because there are no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new object's handle before the finish step, which needs this wrapper
			// already attached.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction using the same signature as the start step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
