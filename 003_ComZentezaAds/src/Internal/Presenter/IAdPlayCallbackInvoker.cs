/*
 * Bridges a Java callback interface for ad playback events and its managed interface, in both
 * directions. A managed call such as OnAdClick turns its argument into a JNI value and invokes the
 * abstract Java method on the wrapped object through the shared member table, using the method's
 * name and signature. Calls from Java come in through the static n_ methods. Each one resolves the
 * managed peer for the Java object, converts the argument and calls the matching interface method.
 * Each Get…Handler builds the delegate for one n_ method on first use and caches it; six callbacks
 * carry a string id and one carries an error object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Presenter
{
    /// <summary>
    /// The registration ties this type to the Java interface name. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for it, because it only wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/zenteza/ads/internal/presenter/AdPlayCallback", DoNotGenerateAcw = true)]
    internal class IAdPlayCallbackInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback {
        /// <summary>
        /// These are the cached native-callable delegates, one per callback. Each stays null until
        /// its Get…Handler runs. The static reference keeps the delegate reachable, so the garbage
        /// collector cannot reclaim it while native code may still call it.
        /// </summary>
        static Delegate? cb_onAdClick_OnAdClick_Ljava_lang_String__V;
        static Delegate? cb_onAdEnd_OnAdEnd_Ljava_lang_String__V;
        static Delegate? cb_onAdImpression_OnAdImpression_Ljava_lang_String__V;
        static Delegate? cb_onAdLeftApplication_OnAdLeftApplication_Ljava_lang_String__V;
        static Delegate? cb_onAdRewarded_OnAdRewarded_Ljava_lang_String__V;
        static Delegate? cb_onAdStart_OnAdStart_Ljava_lang_String__V;
        static Delegate? cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V;
        /// <summary>
        /// This is the JNI handle of the Java interface's class, taken from the shared member
        /// table. It is the same value that ThresholdClass returns.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members_com_zenteza_ads_internal_presenter_AdPlayCallback.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_zenteza_ads_internal_presenter_AdPlayCallback; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_zenteza_ads_internal_presenter_AdPlayCallback.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_zenteza_ads_internal_presenter_AdPlayCallback.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The transfer value tells the base class whether it
        /// takes over the given reference or makes its own.
        /// </summary>
        public IAdPlayCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Creates the delegate for n_OnAdClick_Ljava_lang_String_ through
        /// JNINativeWrapper.CreateDelegate on the first call. Later calls return the same cached
        /// instance.
        /// </summary>
        static Delegate GetOnAdClick_Ljava_lang_String_Handler ()
        {
            if (cb_onAdClick_OnAdClick_Ljava_lang_String__V == null)
                cb_onAdClick_OnAdClick_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClick_Ljava_lang_String_);
            return cb_onAdClick_OnAdClick_Ljava_lang_String__V;
        }

        /// <summary>
        /// Entry point for Java calling onAdClick. native__this is resolved to its managed
        /// IAdPlayCallback peer, and native_id is copied into a managed string. DoNotTransfer
        /// leaves both JNI references owned by the caller, so nothing is released here.
        /// </summary>
        static void n_OnAdClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdClick (id);
        }

        public unsafe void OnAdClick (string? id)
        {
            // NewString creates a Java string as a JNI local reference. This method owns that
            // reference and must release it.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                // A one-slot argument array on the stack holds the single string argument. It
                // lives only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                // Invokes the abstract Java method named by the signature "(Ljava/lang/String;)V":
                // one String argument and a void result.
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdClick.(Ljava/lang/String;)V", this, __args);
            } finally {
                // The local reference is freed in finally, so it is released even if the Java
                // method throws. Without this, every call would keep a slot in the thread's local
                // reference table.
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Uses the same lazy, cached delegate creation as the onAdClick handler, here for onAdEnd.
        /// </summary>
        static Delegate GetOnAdEnd_Ljava_lang_String_Handler ()
        {
            if (cb_onAdEnd_OnAdEnd_Ljava_lang_String__V == null)
                cb_onAdEnd_OnAdEnd_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Ljava_lang_String_);
            return cb_onAdEnd_OnAdEnd_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed path for onAdEnd. It resolves the peer and the id exactly as n_OnAdClick
        /// does.
        /// </summary>
        static void n_OnAdEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdEnd (id);
        }

        public unsafe void OnAdEnd (string? id)
        {
            // Local reference lifecycle: created here, passed to Java, then deleted in finally.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdEnd.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Delegate for onAdImpression, built once and then reused.
        /// </summary>
        static Delegate GetOnAdImpression_Ljava_lang_String_Handler ()
        {
            if (cb_onAdImpression_OnAdImpression_Ljava_lang_String__V == null)
                cb_onAdImpression_OnAdImpression_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdImpression_Ljava_lang_String_);
            return cb_onAdImpression_OnAdImpression_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed path for onAdImpression, with borrowed references that are not released
        /// here.
        /// </summary>
        static void n_OnAdImpression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdImpression (id);
        }

        public unsafe void OnAdImpression (string? id)
        {
            // The string's local reference is released in the finally below, whatever the outcome
            // of the call.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdImpression.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Delegate for onAdLeftApplication, built once and then reused.
        /// </summary>
        static Delegate GetOnAdLeftApplication_Ljava_lang_String_Handler ()
        {
            if (cb_onAdLeftApplication_OnAdLeftApplication_Ljava_lang_String__V == null)
                cb_onAdLeftApplication_OnAdLeftApplication_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Ljava_lang_String_);
            return cb_onAdLeftApplication_OnAdLeftApplication_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed path for onAdLeftApplication, using the same conversion as the other id
        /// callbacks.
        /// </summary>
        static void n_OnAdLeftApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdLeftApplication (id);
        }

        public unsafe void OnAdLeftApplication (string? id)
        {
            // The local reference for the id is owned here and deleted after the Java call.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdLeftApplication.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Delegate for onAdRewarded, built once and then reused.
        /// </summary>
        static Delegate GetOnAdRewarded_Ljava_lang_String_Handler ()
        {
            if (cb_onAdRewarded_OnAdRewarded_Ljava_lang_String__V == null)
                cb_onAdRewarded_OnAdRewarded_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdRewarded_Ljava_lang_String_);
            return cb_onAdRewarded_OnAdRewarded_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed path for onAdRewarded; the id reference stays owned by the Java caller.
        /// </summary>
        static void n_OnAdRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdRewarded (id);
        }

        public unsafe void OnAdRewarded (string? id)
        {
            // The local reference for the id is owned here and deleted after the Java call.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdRewarded.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Delegate for onAdStart, built once and then reused.
        /// </summary>
        static Delegate GetOnAdStart_Ljava_lang_String_Handler ()
        {
            if (cb_onAdStart_OnAdStart_Ljava_lang_String__V == null)
                cb_onAdStart_OnAdStart_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Ljava_lang_String_);
            return cb_onAdStart_OnAdStart_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java-to-managed path for onAdStart; the id reference stays owned by the Java caller.
        /// </summary>
        static void n_OnAdStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAdStart (id);
        }

        public unsafe void OnAdStart (string? id)
        {
            // The local reference for the id is owned here and deleted after the Java call.
            IntPtr native_id = JNIEnv.NewString (id);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_id);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        /// <summary>
        /// Delegate for onFailure. It uses the same one-object-argument marshal shape as the string
        /// callbacks.
        /// </summary>
        static Delegate GetOnFailure_Lcom_zenteza_ads_ZentezaError_Handler ()
        {
            if (cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V == null)
                cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_zenteza_ads_ZentezaError_);
            return cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V;
        }

        /// <summary>
        /// Java-to-managed path for onFailure. The error handle is wrapped with GetObject, and the
        /// result may be null; it is passed on unchanged.
        /// </summary>
        static void n_OnFailure_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zenteza.Ads.ZentezaError? error = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnFailure (error);
        }

        /// <summary>
        /// Passes the error's existing handle instead of creating a new reference, so nothing needs
        /// deleting afterwards. A null error becomes IntPtr.Zero, which Java receives as null.
        /// </summary>
        public unsafe void OnFailure (global::Com.Zenteza.Ads.ZentezaError? error)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Throwable shows the error type is a Java Throwable
                // subclass, whose Handle is the JNI reference to pass.
                __args [0] = new JniArgumentValue ((object?) error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable?) error)?.Handle ?? IntPtr.Zero);
                _members_com_zenteza_ads_internal_presenter_AdPlayCallback.InstanceMethods.InvokeAbstractVoidMethod ("onFailure.(Lcom/zenteza/ads/ZentezaError;)V", this, __args);
            } finally {
                // KeepAlive keeps the managed error wrapper reachable until the Java call returns.
                // This stops its handle from being released by finalization while Java is still
                // using it.
                GC.KeepAlive (error);
            }
        }

        /// <summary>
        /// Member table for the Java interface, looked up by its JNI name and shared by every
        /// instance. All method invocations and the threshold properties above read from it.
        /// </summary>
        static readonly JniPeerMembers _members_com_zenteza_ads_internal_presenter_AdPlayCallback = new XAPeerMembers ("com/zenteza/ads/internal/presenter/AdPlayCallback", typeof (IAdPlayCallbackInvoker));

    }
}
