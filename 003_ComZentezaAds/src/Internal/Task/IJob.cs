/*
 * Declares the Java job contract for .NET: OnRunJob takes an optional Bundle and a job runner and
 * returns an int result code. The same three codes, Success 0, Failure 1 and Reschedule 2, are
 * defined with equal values in three places: the obsolete Result class, the IResult interface and
 * IResult's Companion. The invokers bridge both directions. When Java passes an object with no
 * managed peer, IJobInvoker or IResultInvoker wraps it and forwards managed calls through JNI.
 * Their static n_ methods, handed out by the Get...Handler methods, carry Java calls into managed
 * implementations.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Task {

	/// <java-name>com/zenteza/ads/internal/task/Job</java-name>
	/// <summary>
	/// Java looks up the managed invoker by the type name given here, so that type must keep this exact
	/// name in this assembly.
	/// </summary>
	[Register("com/zenteza/ads/internal/task/Job", "", "Com.Zenteza.Ads.Internal.Task.IJobInvoker")]
	public interface IJob : IJavaObject, IDisposable, IJavaPeerable {

		/// <java-name>onRunJob</java-name>
		/// <summary>
		/// The JNI signature must match the Java method exactly or the binding fails when the method is
		/// resolved. The returned int is one of the Success, Failure or Reschedule codes.
		/// </summary>
		[Register("onRunJob", "(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", "GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_Handler:Com.Zenteza.Ads.Internal.Task.IJobInvoker, ComZentezaAds")]
		int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Ads.Internal.Task.IJobRunner jobRunner);


    /// <summary>
    /// Marked obsolete in favour of IJob.IResult. Its constants keep the same values, so code
    /// comparing against either set behaves the same.
    /// </summary>
    [Register("mono/internal/com/zenteza/ads/internal/task/Job$Result", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Com.Zenteza.Ads.Internal.Task.IJob.IResult' type. This class will be removed in a future release.")]
    public abstract class Result : Java.Lang.Object
    {
        [Register("FAILURE")]
        [Obsolete("Use 'Com.Zenteza.Ads.Internal.Task.IJob.IResult.Failure'. This class will be removed in a future release.")]
        public const int Failure = 1;

        [Register("RESCHEDULE")]
        [Obsolete("Use 'Com.Zenteza.Ads.Internal.Task.IJob.IResult.Reschedule'. This class will be removed in a future release.")]
        public const int Reschedule = 2;

        [Register("SUCCESS")]
        [Obsolete("Use 'Com.Zenteza.Ads.Internal.Task.IJob.IResult.Success'. This class will be removed in a future release.")]
        public const int Success = 0;

        /// <summary>
        /// An internal constructor on an abstract class stops other assemblies from deriving from
        /// or creating it, so only its constants are usable.
        /// </summary>
        internal Result()
        {
        }
    }

    /// <summary>
    /// Binds a Java annotation type, so it extends IAnnotation. The third Register argument names
    /// IResultInvoker, which the runtime creates to wrap Java objects of this type.
    /// </summary>
    [Register("com/zenteza/ads/internal/task/Job$Result", "", "Com.Zenteza.Ads.Internal.Task.IJob/IResultInvoker")]
    public interface IResult : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
    {
        private static readonly JniPeerMembers _members;

        /// <summary>
        /// Register ties each constant to the Java field of the same upper-case name, so these
        /// values must keep matching the Java side.
        /// </summary>
        [Register("FAILURE")]
        public const int Failure = 1;

        [Register("RESCHEDULE")]
        public const int Reschedule = 2;

        [Register("SUCCESS")]
        public const int Success = 0;

        static IResult()
        {
            // The final true marks the JNI type as an interface for this member table.
            _members = new XAPeerMembers("com/zenteza/ads/internal/task/Job$Result", typeof(IJob.IResult), true);
        }

        /// <summary>
        /// Wraps the annotation's Java companion object. It repeats the three codes with identical
        /// values, so an OnRunJob result can be compared against any of the three definitions.
        /// </summary>
        [Register("com/zenteza/ads/internal/task/Job$Result$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            [Register("FAILURE")]
            public const int Failure = 1;

            [Register("RESCHEDULE")]
            public const int Reschedule = 2;

            [Register("SUCCESS")]
            public const int Success = 0;

            /// <summary>
            /// Has its own member table keyed by the companion's JNI name, separate from IResult's.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/ads/internal/task/Job$Result$Companion", typeof(IJob.IResult.Companion));

            internal static nint class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Reachable only by wrapping an existing Java reference.
            /// </summary>
            internal Companion(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }

    /// <summary>
    /// Wraps a Job$Result object from Java that has no managed peer. The runtime finds this class
    /// through the name in IResult's Register attribute, so renaming it breaks that lookup.
    /// </summary>
    [Register("com/zenteza/ads/internal/task/Job$Result", DoNotGenerateAcw = true)]
    internal class IResultInvoker : Java.Lang.Object, IJob.IResult, Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable
    {
        private static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers("Android/Runtime/IJavaObject", typeof(IJob.IResultInvoker));
        /// <summary>
        /// Table for the Job$Result type itself; it backs JniPeerMembers and the threshold
        /// overrides below.
        /// </summary>
        private static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_Job_Result = new XAPeerMembers("com/zenteza/ads/internal/task/Job$Result", typeof(IJob.IResultInvoker));
        private static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers("Java/Interop/IJavaPeerable", typeof(IJob.IResultInvoker));
        /// <summary>
        /// Table for java.lang.annotation.Annotation. The forwarding methods call through it
        /// because annotationType, equals, hashCode and toString are declared there.
        /// </summary>
        private static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers("java/lang/annotation/Annotation", typeof(IJob.IResultInvoker));
        private static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers("System/IDisposable", typeof(IJob.IResultInvoker));

        /// <summary>
        /// Callback delegates, each built on first request by its Get...Handler method and then
        /// reused, which keeps one delegate alive for as long as native code may call it.
        /// </summary>
        private static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
        private static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
        private static Delegate? cb_hashCode_GetHashCode_I;
        private static Delegate? cb_toString_ToString_Ljava_lang_String_;

        private static nint java_class_ref
        {
            get { return _members_com_zenteza_ads_internal_task_Job_Result.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members_com_zenteza_ads_internal_task_Job_Result; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members_com_zenteza_ads_internal_task_Job_Result.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members_com_zenteza_ads_internal_task_Job_Result.ManagedPeerType; }
        }

        public IResultInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// The first call wraps n_AnnotationType with JNINativeWrapper.CreateDelegate and stores
        /// it; later calls return the stored delegate.
        /// </summary>
        private static Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
                cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AnnotationType));
            return cb_annotationType_AnnotationType_Ljava_lang_Class_;
        }

        /// <summary>
        /// Entry point from Java. It resolves the managed peer for the borrowed this reference,
        /// calls AnnotationType, and returns a new local reference that Java takes over as the
        /// return value.
        /// </summary>
        private static nint n_AnnotationType(nint jnienv, nint native__this)
        {
            // Uses DoNotTransfer because the JNI caller still owns this reference.
            Java.Lang.Annotation.IAnnotation __this = Java.Lang.Object.GetObject<IJob.IResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AnnotationType());
        }

        /// <summary>
        /// Forwards to Java's annotationType; the returned local reference is then owned by the
        /// resulting Class wrapper.
        /// </summary>
        public unsafe Java.Lang.Class AnnotationType()
        {
            var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod("annotationType.()Ljava/lang/Class;", this, null);
            return Java.Lang.Object.GetObject<Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        private static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Equals_Ljava_lang_Object__Z == null)
                cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
            return cb_equals_Equals_Ljava_lang_Object__Z;
        }

        /// <summary>
        /// Java-to-managed equals. Both references are borrowed from the JNI frame, so neither is
        /// transferred.
        /// </summary>
        private static bool n_Equals_Ljava_lang_Object_(nint jnienv, nint native__this, nint native_obj)
        {
            Java.Lang.Annotation.IAnnotation __this = Java.Lang.Object.GetObject<IJob.IResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.Object obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer)!;
            return __this.Equals(obj);
        }

        /// <summary>
        /// The new modifier hides Object.Equals rather than overriding it, so a call through a
        /// variable typed as a base class does not reach this method.
        /// </summary>
        public new unsafe bool Equals(Java.Lang.Object obj)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument is passed as IntPtr.Zero, which Java sees as null.
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod("equals.(Ljava/lang/Object;)Z", this, __args);
            }
            finally
            {
                // Keeps obj alive until the JNI call has returned, so its handle stays valid
                // during the call.
                GC.KeepAlive(obj);
            }
        }

        private static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode_GetHashCode_I == null)
                cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
            return cb_hashCode_GetHashCode_I;
        }

        /// <summary>
        /// Java-to-managed hashCode; the int goes back unchanged.
        /// </summary>
        private static int n_GetHashCode(nint jnienv, nint native__this)
        {
            Java.Lang.Annotation.IAnnotation __this = Java.Lang.Object.GetObject<IJob.IResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetHashCode();
        }

        /// <summary>
        /// Like Equals, this hides rather than overrides. The hash comes from the Java object, so
        /// it agrees with Java's equals.
        /// </summary>
        public new unsafe int GetHashCode()
        {
            return _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method("hashCode.()I", this, null);
        }

        private static Delegate GetToStringHandler()
        {
            if (cb_toString_ToString_Ljava_lang_String_ == null)
                cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
            return cb_toString_ToString_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the new local reference from NewString, which the JNI return hands to Java.
        /// </summary>
        private static nint n_ToString(nint jnienv, nint native__this)
        {
            Java.Lang.Annotation.IAnnotation __this = Java.Lang.Object.GetObject<IJob.IResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.ToString());
        }

        /// <summary>
        /// GetString with TransferLocalRef reads the returned local string reference and releases
        /// it.
        /// </summary>
        public new unsafe string ToString()
        {
            var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod("toString.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
	}

	/// <summary>
	/// Wraps a Java Job object that has no managed peer; the runtime finds it through the name in
	/// IJob's Register attribute. It forwards OnRunJob to Java and supplies the callback used when
	/// Java calls a managed job.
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
		/// Cached callback delegate, built on first use by the handler method below.
		/// </summary>
		static Delegate? cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector string on IJob.OnRunJob, so the runtime finds it by
		/// name. The compiler sees no caller, and renaming it breaks registration of managed jobs.
		/// </summary>
		static Delegate GetOnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_Handler ()
		{
			if (cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I == null)
				cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_);
			return cb_onRunJob_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner__I;
		}

		/// <summary>
		/// Java calling a managed job. Each argument is a borrowed reference, so GetObject uses
		/// DoNotTransfer and the JNI caller keeps ownership.
		/// </summary>
		static int n_OnRunJob_Landroid_os_Bundle_Lcom_zenteza_ads_internal_task_JobRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_jobRunner)
		{
			global::Com.Zenteza.Ads.Internal.Task.IJob __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero handle and comes back as null. The ! only
			// silences the nullable warning, so implementations must still allow a null bundle or
			// runner.
			global::Android.OS.Bundle? bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Task.IJobRunner? jobRunner = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Task.IJobRunner> (native_jobRunner, JniHandleOwnership.DoNotTransfer)!;
			// The int goes back to Java unchanged, so implementations should return one of the
			// IResult codes.
			int __ret = __this.OnRunJob (bundle, jobRunner);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed call on a Java job. Arguments become handles, null becomes IntPtr.Zero, and the
		/// call dispatches virtually to the Java implementation.
		/// </summary>
		public unsafe int OnRunJob (global::Android.OS.Bundle? bundle, global::Com.Zenteza.Ads.Internal.Task.IJobRunner jobRunner)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((jobRunner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobRunner).Handle);
				return _members_com_zenteza_ads_internal_task_Job.InstanceMethods.InvokeAbstractInt32Method ("onRunJob.(Landroid/os/Bundle;Lcom/zenteza/ads/internal/task/JobRunner;)I", this, __args);
			} finally {
				// Keeps both wrappers reachable until Java returns, so their handles stay valid
				// for the whole call.
				global::System.GC.KeepAlive (bundle);
				global::System.GC.KeepAlive (jobRunner);
			}
		}

		/// <summary>
		/// Keyed by the Job interface's JNI name; every member lookup in this invoker goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_task_Job = new XAPeerMembers ("com/zenteza/ads/internal/task/Job", typeof (IJobInvoker));

	}
}
