/*
 * Binds the Java class com/zenteza/ads/MraidJsError as a sealed ZentezaError subtype, with its own
 * member table for class and constructor lookups. Each of its two public constructors first builds
 * an empty wrapper. It then creates the Java object through that table and adopts the returned
 * reference.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Zenteza.Ads
{
    /// <summary>
    /// Managed binding for com/zenteza/ads/MraidJsError, a ZentezaError subtype. DoNotGenerateAcw
    /// means no Java callable wrapper is generated for it.
    /// </summary>
    [global::Android.Runtime.Register("com/zenteza/ads/MraidJsError", DoNotGenerateAcw = true)]
    public sealed class MraidJsError : ZentezaError
    {
        /// <summary>
        /// Member lookups are scoped to MraidJsError's own Java class and not to ZentezaError's.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zenteza/ads/MraidJsError", typeof(MraidJsError));

        /// <summary>
        /// Hides the base class_ref, so code in this assembly gets MraidJsError's class reference
        /// and not ZentezaError's.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating one; the transfer value decides
        /// whether this wrapper owns it.
        /// </summary>
        internal MraidJsError(IntPtr javaReference, JniHandleOwnership transfer) : base(
        javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MraidJsError() : base(
        IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, a Java object exists for this wrapper, so a second one
            // is not created. The Throwable cast selects that Handle property.
            if (((global::Java.Lang.Throwable)this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passes the runtime type, which is always MraidJsError because the class is sealed,
            // and gets back the new Java object's reference.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // TransferLocalRef hands the local reference over to this wrapper, so nothing else may
            // delete it afterwards.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction only after the handle is set, so the wrapper is bound to its
            // Java object by the time this step runs.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe MraidJsError(string? errorMessage) : base(
        IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Throwable)this).Handle != IntPtr.Zero)
                return;

            // Turns the managed string into a Java string local reference; a null errorMessage
            // becomes a zero handle and reaches Java as a null message.
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_errorMessage);
                const string __id = "(Ljava/lang/String;)V";
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Frees the temporary string reference whether creation succeeded or threw. This
                // releases only the local handle, not the string object the constructor received.
                JNIEnv.DeleteLocalRef(native_errorMessage);
            }
        }
    }
}
