/*
 * Binds a Java class that exposes no callable members here, only the peer plumbing every binding
 * carries: a shared member table, JniPeerMembers, the threshold overrides and an internal
 * constructor that wraps an existing handle. .NET code cannot create one; it only appears when an
 * existing Java reference is wrapped.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/CleanupJobKt", DoNotGenerateAcw=true)]
	public sealed class CleanupJobKt : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		internal CleanupJobKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must equal the Java class path exactly, or lookups through this table fail
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/ads/internal/task/CleanupJobKt", typeof (CleanupJobKt));

	}
}
