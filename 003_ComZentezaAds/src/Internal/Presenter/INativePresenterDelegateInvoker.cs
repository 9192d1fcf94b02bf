/*
 * Bridges a Java interface that supplies two read-only values, a list of impression URL strings
 * and a placement reference id, and its managed interface. Managed reads of ImpressionUrls and
 * PlacementRefId call the abstract Java getters through the shared member table. They then convert
 * the returned local references into managed values. Calls from Java into a managed implementation
 * come in through n_GetImpressionUrls and n_GetPlacementRefId. Their delegates are created on
 * first request and cached in static fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Presenter
{
    /// <summary>
    /// Registered under the Java interface name with no Java callable wrapper, because this type
    /// only wraps existing Java objects.
    /// </summary>
    [global::Android.Runtime.Register("com/zenteza/ads/internal/presenter/NativePresenterDelegate", DoNotGenerateAcw = true)]
    internal class INativePresenterDelegateInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegate {
        static Delegate? cb_getImpressionUrls_GetImpressionUrls_Ljava_util_List_;
        static Delegate? cb_getPlacementRefId_GetPlacementRefId_Ljava_lang_String_;
        static IntPtr java_class_ref {
            get {
                return _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate.ManagedPeerType; }
        }

        public INativePresenterDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Creates the delegate for n_GetImpressionUrls once, with the two-pointer,
        /// object-returning marshal shape, and reuses it afterwards.
        /// </summary>
        static Delegate GetGetImpressionUrlsHandler ()
        {
            if (cb_getImpressionUrls_GetImpressionUrls_Ljava_util_List_ == null)
                cb_getImpressionUrls_GetImpressionUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImpressionUrls);
            return cb_getImpressionUrls_GetImpressionUrls_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed getter. It resolves the managed peer and converts that peer's string
        /// list into a new Java list local reference, which becomes the return value of the Java
        /// call.
        /// </summary>
        static IntPtr n_GetImpressionUrls (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<string>.ToLocalJniHandle (__this.ImpressionUrls);
        }

        /// <summary>
        /// Calls the Java getter on every access; nothing is cached on the managed side.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<string>? ImpressionUrls {
            get {
                const string __id = "getImpressionUrls.()Ljava/util/List;";
                var __rm = _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the JavaList wrapper,
                // which then owns it. The IList returned is a view over the Java list.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPlacementRefIdHandler ()
        {
            if (cb_getPlacementRefId_GetPlacementRefId_Ljava_lang_String_ == null)
                cb_getPlacementRefId_GetPlacementRefId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementRefId);
            return cb_getPlacementRefId_GetPlacementRefId_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed getter that returns the managed peer's id to the Java caller as a new
        /// Java string local reference.
        /// </summary>
        static IntPtr n_GetPlacementRefId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.PlacementRefId);
        }

        public unsafe string? PlacementRefId {
            get {
                const string __id = "getPlacementRefId.()Ljava/lang/String;";
                var __rm = _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string. Because of
                // TransferLocalRef, it also releases the local reference that the call returned.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Member table for the Java interface, found by its JNI name and shared by both getters
        /// and the threshold properties.
        /// </summary>
        static readonly JniPeerMembers _members_com_zenteza_ads_internal_presenter_NativePresenterDelegate = new XAPeerMembers ("com/zenteza/ads/internal/presenter/NativePresenterDelegate", typeof (INativePresenterDelegateInvoker));

    }
}
