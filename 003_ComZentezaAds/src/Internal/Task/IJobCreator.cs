/*
 * Binds the Java contract that turns a tag string into a job, plus the invoker that wraps Java
 * implementations. Managed callers reach Java through Create, which converts the tag to a JNI
 * string, calls create and wraps the returned reference as IJob. Java reaches a managed
 * implementation through n_Create_Ljava_lang_String_, which the handler method supplies and which
 * converts in the opposite direction.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <java-name>com/zenteza/ads/internal/task/JobCreator</java-name>
	/// <summary>
	/// Maps a string tag to a Job. A tag this creator does not know may yield null.
	/// </summary>
	[Register ("com/zenteza/ads/internal/task/JobCreator", "", "Com.Zenteza.Ads.Internal.Task.IJobCreatorInvoker")]
	public interface IJobCreator : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>create</java-name>
		/// <summary>
		/// Returns the job interface, so callers can't assume a concrete job type.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/task/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Task.IJobCreatorInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Task.IJob? Create (string? tag);

	}

	/// <summary>
	/// The runtime uses this, through the name in IJobCreator's Register attribute, when Java
	/// passes a JobCreator that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/task/JobCreator", DoNotGenerateAcw=true)]
	internal class IJobCreatorInvoker : global::Java.Lang.Object, IJobCreator {

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_task_JobCreator.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_task_JobCreator; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_task_JobCreator.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_task_JobCreator.ManagedPeerType; }
		}
		public IJobCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_create_Create_Ljava_lang_String__Lcom_zenteza_ads_internal_task_Job_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string on IJobCreator.Create; the delegate is
		/// created once and cached.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Create_Ljava_lang_String__Lcom_zenteza_ads_internal_task_Job_ == null)
				cb_create_Create_Ljava_lang_String__Lcom_zenteza_ads_internal_task_Job_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Create_Ljava_lang_String__Lcom_zenteza_ads_internal_task_Job_;
		}

		/// <summary>
		/// Java calling a managed creator. The tag reference is borrowed, so GetString copies it
		/// without taking ownership.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Zenteza.Ads.Internal.Task.IJobCreator __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Ads.Internal.Task.IJob? __ret = __this.Create (tag);
			// A null job becomes a zero handle, which Java receives as null. Otherwise a new local
			// reference is handed back to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public unsafe global::Com.Zenteza.Ads.Internal.Task.IJob? Create (string? tag)
		{
			// Local reference for the tag, freed in the finally block even when the Java call
			// throws.
			var native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				var __rm = _members_com_zenteza_ads_internal_task_JobCreator.InstanceMethods.InvokeAbstractObjectMethod ("create.(Ljava/lang/String;)Lcom/zenteza/ads/internal/task/Job;", this, __args);
				// TransferLocalRef gives the returned reference to the wrapper; a null return from
				// Java gives a null IJob.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Keyed by the JobCreator JNI name, which must match the Java interface path.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_JobCreator = new XAPeerMembers ("com/zenteza/ads/internal/task/JobCreator", typeof (IJobCreatorInvoker));

	}
}
