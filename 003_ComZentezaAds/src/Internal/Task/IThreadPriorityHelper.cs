/*
 * Binds the Java contract that derives an Android thread priority from a JobInfo, plus the invoker
 * that wraps Java implementations. A managed call to MakeAndroidThreadPriority passes the JobInfo
 * handle through JNI and returns Java's int unchanged. A Java call to a managed implementation
 * arrives through the static n_ method, exposed by the cached handler delegate, and returns the
 * implementation's int the same way.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <java-name>com/zenteza/ads/internal/task/ThreadPriorityHelper</java-name>
	/// <summary>
	/// Turns JobInfo into an int priority for the Android thread.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/ThreadPriorityHelper", "", "Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelperInvoker")]
	public interface IThreadPriorityHelper : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>makeAndroidThreadPriority</java-name>
		/// <summary>
		/// Returns a JNI int, matching the Java "I" in the signature. Out-of-range values are not
		/// checked here.
		/// </summary>
		[Register ("makeAndroidThreadPriority", "(Lcom/zenteza/ads/internal/task/JobInfo;)I", "GetMakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo_Handler:Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelperInvoker, ZentezaSDK")]
		int MakeAndroidThreadPriority (global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo);

	}

	/// <summary>
	/// Created by the runtime, through the name in the interface's Register attribute, to wrap a
	/// Java helper that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/ThreadPriorityHelper", DoNotGenerateAcw=true)]
	internal class IThreadPriorityHelperInvoker : global::Java.Lang.Object, IThreadPriorityHelper {

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_task_ThreadPriorityHelper.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_task_ThreadPriorityHelper; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_task_ThreadPriorityHelper.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_task_ThreadPriorityHelper.ManagedPeerType; }
		}
		public IThreadPriorityHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_makeAndroidThreadPriority_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo__I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name via the connector string on MakeAndroidThreadPriority. It builds the
		/// delegate on the first request and reuses it after that.
		/// </summary>
		static Delegate GetMakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo_Handler ()
		{
			if (cb_makeAndroidThreadPriority_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo__I == null)
				cb_makeAndroidThreadPriority_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo_);
			return cb_makeAndroidThreadPriority_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo__I;
		}

		/// <summary>
		/// Java calling a managed helper. Both references are borrowed, so GetObject uses
		/// DoNotTransfer.
		/// </summary>
		static int n_MakeAndroidThreadPriority_Lcom_zenteza_ads_internal_task_JobInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobInfo)
		{
			global::Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IThreadPriorityHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null JobInfo from Java arrives as null. The ! only hides the nullable warning, so
			// implementations should allow it.
			global::Com.Zenteza.Ads.Internal.Task.JobInfo? jobInfo = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.JobInfo> (native_jobInfo, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MakeAndroidThreadPriority (jobInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed call on a Java helper. It passes the JobInfo wrapper's handle, or IntPtr.Zero
		/// for null.
		/// </summary>
		public unsafe int MakeAndroidThreadPriority (global::Com.Zenteza.Ads.Internal.Task.JobInfo jobInfo)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (jobInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) jobInfo).Handle);
				// Dispatched virtually to the Java implementation, whose int comes back as is.
				return _members_com_zenteza_ads_internal_task_ThreadPriorityHelper.InstanceMethods.InvokeAbstractInt32Method ("makeAndroidThreadPriority.(Lcom/zenteza/ads/internal/task/JobInfo;)I", this, __args);
			} finally {
				// Keeps the wrapper alive until the JNI call returns, so its handle stays valid.
				global::System.GC.KeepAlive (jobInfo);
			}
		}

		/// <summary>
		/// Keyed by the ThreadPriorityHelper JNI name; every call in this invoker goes through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_ThreadPriorityHelper = new XAPeerMembers ("com/zenteza/ads/internal/task/ThreadPriorityHelper", typeof (IThreadPriorityHelperInvoker));

	}
}
