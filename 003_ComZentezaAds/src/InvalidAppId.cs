/*
 * Wraps the Java class com/zenteza/ads/InvalidAppId, a ZentezaError subtype built with no
 * arguments. The public constructor creates it through JNI; the internal constructor wraps one
 * that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidAppId']"
	[global::Android.Runtime.Register ("com/zenteza/ads/InvalidAppId", DoNotGenerateAcw=true)]
	public sealed class InvalidAppId : global::Com.Zenteza.Ads.ZentezaError {
		/// <summary>
		/// Member table for com/zenteza/ads/InvalidAppId, shared by every instance. class_ref hides
		/// the ZentezaError one with this class's handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/InvalidAppId", typeof (InvalidAppId));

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
		/// Used when a Java InvalidAppId already exists and only needs a managed wrapper.
		/// </summary>
		internal InvalidAppId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads']/class[@name='InvalidAppId']/constructor[@name='InvalidAppId' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InvalidAppId () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already bound during base construction.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the empty "()V" constructor; the argument pointer is
			// null because nothing is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle has to be bound before FinishCreateInstance runs on this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
