/*
 * Binds the Java job-runner contract, which cancels pending jobs by tag and runs a job described
 * by a JobInfo, together with the invoker that wraps Java runners. Each method has a matching pair
 * in the invoker. A public method marshals managed arguments into a JNI call on the Java object. A
 * static n_ method, reached through a cached delegate from its Get...Handler method, is what Java
 * calls on a managed runner. CleanupJob.OnRunJob takes one of these runners as its second
 * argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <java-name>com/zenteza/ads/internal/task/JobRunner</java-name>
	/// <summary>
	/// Jobs are named by string tag in CancelPendingJob and described by JobInfo in Execute, so use
	/// the same tag in both places.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/JobRunner", "", "Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker")]
	public interface IJobRunner : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>cancelPendingJob</java-name>
		/// <summary>
		/// Affects only jobs that are still pending, as the method name indicates.
		/// </summary>
		[Register ("cancelPendingJob", "(Ljava/lang/String;)V", "GetCancelPendingJob_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker, ZentezaSDK")]
		void CancelPendingJob (string? tag);

		/// <java-name>execute</java-name>
		/// <summary>
		/// JobInfo is a bound class, so implementers receive a Java peer object.
		/// </summary>
		[Register ("execute", "(Lcom/zenteza/ads/internal/task/JobInfo;)V", "GetExecute_Lcom_zenteza_ads_internal_task_JobInfo_Handler:Com.Zenteza.Ads.Internal.Task.IJobRunnerInvoker, ZentezaSDK")]
		void Execute (global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo);

	}

	/// <summary>
	/// Created by the runtime, via the name in IJobRunner's Register attribute, to wrap a Java
	/// runner that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/JobRunner", DoNotGenerateAcw=true)]
	internal class IJobRunnerInvoker : global::Java.Lang.Object, IJobRunner {

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_task_JobRunner.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_task_JobRunner; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_task_JobRunner.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_task_JobRunner.ManagedPeerType; }
		}
		public IJobRunnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_cancelPendingJob_CancelPendingJob_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the connector string on CancelPendingJob; the first call builds
		/// and stores the delegate.
		/// </summary>
		static Delegate GetCancelPendingJob_Ljava_lang_String_Handler ()
		{
			if (cb_cancelPendingJob_CancelPendingJob_Ljava_lang_String__V == null)
				cb_cancelPendingJob_CancelPendingJob_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelPendingJob_Ljava_lang_String_);
			return cb_cancelPendingJob_CancelPendingJob_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java calling a managed runner. GetString copies the borrowed tag without deleting Java's
		/// reference.
		/// </summary>
		static void n_CancelPendingJob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Zenteza.Ads.Internal.Task.IJobRunner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJobRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.CancelPendingJob (tag);
		}
#pragma warning restore 0169

		public unsafe void CancelPendingJob (string? tag)
		{
			// New local reference for the tag. The finally block deletes it whether or not the
			// call throws.
			var native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				_members_com_zenteza_ads_internal_task_JobRunner.InstanceMethods.InvokeAbstractVoidMethod ("cancelPendingJob.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Cached delegate for execute, built once by the handler below and kept so native code can
		/// go on calling it.
		/// </summary>
		static Delegate? cb_execute_Execute_Lcom_zenteza_ads_internal_task_JobInfo__V;
#pragma warning disable 0169
		static Delegate GetExecute_Lcom_zenteza_ads_internal_task_JobInfo_Handler ()
		{
			if (cb_execute_Execute_Lcom_zenteza_ads_internal_task_JobInfo__V == null)
				cb_execute_Execute_Lcom_zenteza_ads_internal_task_JobInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Execute_Lcom_zenteza_ads_internal_task_JobInfo_);
			return cb_execute_Execute_Lcom_zenteza_ads_internal_task_JobInfo__V;
		}

		/// <summary>
		/// Java calling managed Execute. The JobInfo reference is borrowed, so DoNotTransfer leaves
		/// ownership with Java, and a null reference arrives as null despite the !.
		/// </summary>
		static void n_Execute_Lcom_zenteza_ads_internal_task_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobInfo)
		{
			global::Com.Zenteza.Ads.Internal.Task.IJobRunner __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJobRunner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.JobInfo> (native_jobInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.Execute (jobInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed call on a Java runner; a null jobInfo is passed as IntPtr.Zero.
		/// </summary>
		public unsafe void Execute (global::Com.Zenteza.Ads.Internal.Task.JobInfo jobInfo)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (jobInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) jobInfo).Handle);
				_members_com_zenteza_ads_internal_task_JobRunner.InstanceMethods.InvokeAbstractVoidMethod ("execute.(Lcom/zenteza/ads/internal/task/JobInfo;)V", this, __args);
			} finally {
				// Keeps the JobInfo wrapper alive until Java returns, so its handle cannot be
				// released mid-call.
				global::System.GC.KeepAlive (jobInfo);
			}
		}

		/// <summary>
		/// Keyed by the JobRunner JNI name; every call in this invoker uses it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_JobRunner = new XAPeerMembers ("com/zenteza/ads/internal/task/JobRunner", typeof (IJobRunnerInvoker));

	}
}
