using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <java-name>com/zenteza/ads/internal/task/Job</java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/Job", DoNotGenerateAcw=true)]
	public interface IJob : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>onRunJob</java-name>
		[global::Android.Runtime.Register ("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_Handler")]
		int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Ads.Internal.Task.IJobRunner jobRunner);

	}

	/// <summary>
	/// Used when a Java object implementing Job reaches managed code without a managed peer; calls
	/// are forwarded to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/Job", DoNotGenerateAcw=true)]
	internal class IJobInvoker : global::Java.Lang.Object, IJob {

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_task_Job.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_task_Job; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_task_Job.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_task_Job.ManagedPeerType; }
		}
		public IJobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached so the marshaling delegate is created at most once and stays rooted while Java
		/// holds a pointer to it.
		/// </summary>
		static Delegate? cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IJob.OnRunJob; the runtime finds it by that name, so
		/// renaming it breaks native registration.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_Handler ()
		{
			if (cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I == null)
				cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_);
			return cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I;
		}

		/// <summary>
		/// Entry point from Java when a managed class implements Job; handles are borrowed, so
		/// DoNotTransfer leaves their release to the Java caller.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Ads.Internal.Task.IJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Task.IJobRunner? jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer)!;
			// The integer result goes straight back to Java unchanged.
			int __ret = __this.OnRunJob (bundle, jobRunner);
			return __ret;
		}
#pragma warning restore 0169

		public unsafe int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Ads.Internal.Task.IJobRunner jobRunner)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				// Uses abstract dispatch because the Java target is an interface method, resolved
				// on the runtime object.
				return _members_com_zenteza_ads_internal_task_Job.InstanceMethods.InvokeAbstractInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", this, __args);
			} finally {
				// Keeps arguments alive until Java returns, as only their handles were passed.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_Job = new XAPeerMembers ("com/zenteza/ads/internal/task/Job", typeof (IJobInvoker));

	}
}
