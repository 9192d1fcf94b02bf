/*
 * Wraps a Java job-runner object so managed code can create it, run a job and cancel a pending job
 * through JNI. Every member uses the static _members table. That table looks up the Java class by
 * name and carries the constructor and method calls. Each call packs its arguments into a stack
 * array of JNI values and invokes the Java member by its signature. The arguments are kept alive
 * or freed once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <summary>
	/// <para>JobRunner for ZENTEZA which runs jobs if any available.
	/// </para>
	/// </summary>
	/// <ul>
	///   <li>
	///     <para>
	/// The Executor that [java.util.concurrent.Executor] that will be used to run jobs. 
	/// </para>
	///   </li>
	/// </ul>
	/// <ul>
	///   <li>
	///     <para>
	/// The thread priority needed to determine backoff for each job.
	/// </para>
	///   </li>
	/// </ul>
	/// <java-name>
	/// com/zenteza/ads/internal/task/ZentezaJobRunner
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/ZentezaJobRunner", DoNotGenerateAcw=true)]
	public sealed partial class ZentezaJobRunner : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Task.IJobRunner {
		/// <summary>
		/// The handle of the Java class reference, which _members resolves from its class name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object use the same class and member
		/// lookups as this wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base class; the attribute keeps public
			// methods reachable for reflection.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that JNI
		/// reference or leaves it to the caller.
		/// </summary>
		internal ZentezaJobRunner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register (".ctor", "(Lcom/zenteza/ads/internal/task/JobCreator;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/task/ThreadPriorityHelper;)V", "")]
		public unsafe ZentezaJobRunner (global::Com.Zenteza.Ads.Internal.Task.IJobCreator? creator, global::Java.Util.Concurrent.IExecutor? executor, global::Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelper? threadPriorityHelper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so returning here avoids
			// creating a second instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a null JNI reference (IntPtr.Zero); any other argument
				// is passed by the handle of its Java object.
				__args [0] = new JniArgumentValue ((creator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
				__args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [2] = new JniArgumentValue ((threadPriorityHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) threadPriorityHelper).Handle);
				// SetHandle must run between the two steps, because FinishCreateInstance receives
				// this and needs its handle; the local reference from StartCreateInstance is
				// handed over to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/task/JobCreator;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/task/ThreadPriorityHelper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/task/JobCreator;Ljava/util/concurrent/Executor;Lcom/zenteza/ads/internal/task/ThreadPriorityHelper;)V", this, __args);
			} finally {
				// Keeps the argument wrappers from being collected while JNI still uses their raw
				// handles.
				global::System.GC.KeepAlive (creator);
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (threadPriorityHelper);
			}
		}

		/// <summary>
		/// Built once per type and shared by all instances, so lookups of the class and its members
		/// are cached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/task/ZentezaJobRunner", typeof (ZentezaJobRunner));

		[global::Android.Runtime.Register ("cancelPendingJob", "(Ljava/lang/String;)V", "")]
		public unsafe void CancelPendingJob (string? tag)
		{
			// Creates a Java string local reference that must be freed after the call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelPendingJob.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls don't pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		[global::Android.Runtime.Register ("execute", "(Lcom/zenteza/ads/internal/task/JobInfo;)V", "")]
		public unsafe void Execute (global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jobInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobInfo).Handle);
				// The method key joins the name and JNI signature with a dot, and the call
				// dispatches virtually on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("execute.(Lcom/zenteza/ads/internal/task/JobInfo;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jobInfo);
			}
		}

		[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/ZentezaJobRunner$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Uses the same lookup pattern as the outer class, with its own table for the nested
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers (global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicMethods)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing reference, so managed code gets instances
			/// only from references handed over from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/task/ZentezaJobRunner$Companion", typeof (ZentezaJobRunner.Companion));
		}
	}
}
