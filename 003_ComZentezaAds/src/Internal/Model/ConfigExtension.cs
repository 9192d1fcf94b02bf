/*
 * Wraps a Java class as a managed peer, so C# code can create an instance that holds a nullable
 * Java Boolean and a string, read those values back, and request copies with new values. Every
 * member goes through the static _members table. It resolves the Java class and its methods from
 * the JNI name and signature strings given here, so those strings must match the Java class
 * exactly. Constructors first obtain the Java object and then bind its handle to this managed
 * instance. Getters and Copy call Java methods nonvirtually and wrap the returned local
 * references. A nested Companion peer type is registered but has no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Model
{
    [global::Android.Runtime.RegisterAttribute("com/zenteza/ads/internal/model/ConfigExtension", DoNotGenerateAcw=true)]
    public sealed class ConfigExtension : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle that _members resolves from the registered class name; it
        /// is not a field of its own.
        /// </summary>
        internal static new IntPtr class_ref 
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the same Java class as _members to the Java.Lang.Object base, so the base class
        /// treats this peer as that exact class and not as a parent type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java reference that already exists; transfer decides
        /// whether the wrapper takes over and releases that reference.
        /// </summary>
        internal ConfigExtension(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter only used to differentiate constructor signature.")]
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ConfigExtension() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists; creating another one here
            // would replace that handle and leave the first object unbound.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance receives GetType() so that a managed subclass is handled
            // correctly. SetHandle takes ownership of the local reference, and
            // FinishCreateInstance completes construction with the same signature. Keep these
            // three calls in this order.
            var constructor = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                        SetHandle(constructor.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/Boolean;Ljava/lang/String;)V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter only used to differentiate constructor signature.")]
        public unsafe ConfigExtension(global::Java.Lang.Boolean? needRefresh, string? configExt) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference that only this constructor owns; the finally
            // block deletes it whether construction succeeds or throws.
            IntPtr native_configExt = JNIEnv.NewString (configExt);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null needRefresh is passed to Java as a null reference (IntPtr.Zero) instead
                // of as a wrapped object.
                __args [0] = new JniArgumentValue ((needRefresh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) needRefresh).Handle);
                __args [1] = new JniArgumentValue (native_configExt);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Boolean;Ljava/lang/String;)V", this, __args);
            } finally {
                // The Java side keeps its own reference if it needs to, so this temporary local
                // reference can be deleted.
                JNIEnv.DeleteLocalRef (native_configExt);
                // Keeps the needRefresh wrapper reachable until the JNI call has returned, so its
                // handle cannot be collected while Java is still using it.
                GC.KeepAlive (needRefresh);
            }
        }

        /// <summary>
        /// Shared by every member above and below. Its name string must match the string in the
        /// class's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/ConfigExtension", typeof (ConfigExtension));
        public unsafe string ConfigExt {
            [global::Android.Runtime.Register ("getConfigExt", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getConfigExt.()Ljava/lang/String;";
                // The nonvirtual call always runs this class's getConfigExt and never an override,
                // which is consistent with the class being sealed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Turns the returned local reference into a managed string and releases the
                // reference; a null Java result comes back as null.
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Java.Lang.Boolean NeedRefresh {
            [global::Android.Runtime.Register ("getNeedRefresh", "()Ljava/lang/Boolean;", "")]
            get {
                const string __id = "getNeedRefresh.()Ljava/lang/Boolean;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject reuses an existing peer for the returned handle or creates a new
                // wrapper, and takes ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same nonvirtual call and wrapping as NeedRefresh, but calls the Java method
        /// component1 and marks the result as nullable.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/Boolean;", "")]
        public unsafe global::Java.Lang.Boolean? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/Boolean;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same conversion as ConfigExt, but through the Java method component2, with the result
        /// marked nullable.
        /// </summary>
        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Follows the same argument building and cleanup as the two-argument constructor. The
        /// result is a ConfigExtension wrapped from the Java method's return value, or null if Java
        /// returns null.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/Boolean;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/ConfigExtension;", "")]
        public unsafe global::Com.Zenteza.Ads.Internal.Model.ConfigExtension? Copy (global::Java.Lang.Boolean? needRefresh, string? configExt)
        {
            IntPtr native_configExt = JNIEnv.NewString (configExt);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((needRefresh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) needRefresh).Handle);
                __args [1] = new JniArgumentValue (native_configExt);
                // The full name-plus-signature string serves both as the method lookup key in
                // _members and as the JNI signature, so it must match the registered Java method.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/Boolean;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/ConfigExtension;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.ConfigExtension> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_configExt);
                GC.KeepAlive (needRefresh);
            }
        }

        /// <summary>
        /// DoNotGenerateAcw means no Java-side wrapper class is generated for this type. Only the
        /// internal constructor exists, so instances come only from wrapping a reference that
        /// already exists in Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/internal/model/ConfigExtension$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Resolves to the $Companion class handle through this nested type's own _members,
            /// separate from the outer class's table.
            /// </summary>
            internal static new IntPtr class_ref 
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification="Modifying this will cause broken binary compatibility.")]  
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Registered under the $Companion name. Its lookups stay separate from the outer
            /// class's table even though the two types are nested.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/ConfigExtension$Companion", typeof (Companion));
        }
    }
}
