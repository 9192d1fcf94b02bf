/*
 * Wraps a Java job class so .NET code can run it and read its helpers. Every member forwards over
 * JNI through one static peer-member table keyed by the class's JNI name. OnRunJob meets the IJob
 * contract by calling the Java onRunJob and returning its int result code, while Context and
 * PathProvider make a fresh getter call on every read. The nested Companion turns an id string
 * into a JobInfo. Instances come only from wrapping an existing Java reference through the
 * internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <summary>
	/// Job for cleaning up old assets that are no longer needed.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/CleanupJob", DoNotGenerateAcw=true)]
	public sealed class CleanupJob : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Task.IJob {

		/// <summary>
		/// Because this is a const, its value is copied into calling assemblies at build time, so a
		/// change here reaches them only after they are rebuilt.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "CleanupJob";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table lets all instances share one cache of JNI method IDs instead
		/// of resolving them per object.
		/// </summary>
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
		/// Wraps an existing Java reference. The transfer argument decides whether this peer takes
		/// over the handle (TransferLocalRef or TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		internal CleanupJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class path exactly, or member lookups through this
		/// table fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/ads/internal/task/CleanupJob", typeof (CleanupJob));
		public unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.task']/class[@name='CleanupJob']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// getContext returns a new local reference, and TransferLocalRef hands it to the
				// returned wrapper, which then owns its release. The call is nonvirtual, so it
				// always runs this class's getter.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Zenteza.Ads.Internal.Util.PathProvider PathProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.task']/class[@name='CleanupJob']/method[@name='getPathProvider' and count(parameter)=0]"
			[Register ("getPathProvider", "()Lcom/zenteza/ads/internal/util/PathProvider;", "")]
			get {
				// Follows the same ownership rule as Context. Each read makes a new JNI call, so
				// keep the result when it is needed repeatedly.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.PathProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPathProvider.()Lcom/zenteza/ads/internal/util/PathProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.task']/class[@name='CleanupJob']/method[@name='onRunJob' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.zenteza.ads.internal.task.JobRunner']]"
		[Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", "")]
		public unsafe int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Ads.Internal.Task.IJobRunner jobRunner)
		{
			try {
				// Two argument slots on the stack avoid a heap allocation per call. A null
				// argument becomes IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// Dispatched virtually on the Java object. The int is a result code such as
				// IJob.IResult.Success (0), Failure (1) or Reschedule (2).
				return _members.InstanceMethods.InvokeAbstractInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the JNI call has returned, so a
				// collection cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Wraps the Java companion object; its factory method is an instance call on that object,
		/// so a Companion reference is needed first.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/CleanupJob$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/ads/internal/task/CleanupJob$Companion", typeof (CleanupJob.Companion));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.task']/class[@name='CleanupJob.Companion']/method[@name='makeJobInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("makeJobInfo", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/task/JobInfo;", "")]
			public unsafe global::Com.Zenteza.Ads.Internal.Task.JobInfo MakeJobInfo (string? adId)
			{
				// Creates a local JNI reference for the id, which must be deleted once the call is
				// done.
				var native_adId = global::Android.Runtime.JNIEnv.NewString (adId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_adId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("makeJobInfo.(Ljava/lang/String;)Lcom/zenteza/ads/internal/task/JobInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.JobInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the call throws, so repeated calls don't fill the JNI local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_adId);
				}
			}

		}
	}
}
