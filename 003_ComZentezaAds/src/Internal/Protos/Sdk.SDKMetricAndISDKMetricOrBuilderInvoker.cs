/*
 * Lets managed code build and read an SDK metric protobuf-lite message that lives in the Java
 * runtime, over JNI. Each builder setter packs its argument into a stack-allocated JNI argument
 * array and invokes the Java method by its name-and-signature key through a static peer-member
 * table. It then wraps the returned Java builder as a managed peer, so calls can be chained. The
 * invoker class goes the other way round too: its property getters call Java getters on a wrapped
 * interface object, and its static n_ callbacks let Java call getters on a managed implementation.
 * Those callbacks convert results into JNI handles. The only shared state is the static
 * peer-member tables and the lazily cached callback delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Zenteza.Ads.Internal.Protos
{
    public sealed partial class Sdk : global::Java.Lang.Object {
        public sealed partial class SDKMetric : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {
            public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {
                /// <summary>
                /// Peer-member table that ties the managed Builder type to its Java class. Every
                /// setter below looks up its Java method through this one static instance by the
                /// __id key, so each JNI method lookup goes through a single per-type table.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder));

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setOsBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
                [Register ("setOsBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetOsBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
                {
                    // The key is the Java method name, a dot, and the exact JNI signature: it
                    // takes a protobuf ByteString and returns the Java builder. If the name or
                    // signature differs from the Java class by even one character, the lookup by
                    // this key fails at call time instead of at build time.
                    const string __id = "setOsBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    try {
                        // One argument slot is taken on the stack rather than the heap, which is
                        // why the method is marked unsafe. The slot is valid only until this
                        // method returns.
                        var __args = stackalloc JniArgumentValue [1];
                        // A null ByteString is sent as IntPtr.Zero, which Java receives as null.
                        // Otherwise the raw JNI handle of the wrapper is passed, and the cast to
                        // Java.Lang.Object is what exposes Handle.
                        __args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        // The Java method is dispatched virtually on this builder's Java object
                        // and returns a local JNI reference to the result.
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        // TransferLocalRef hands the local reference to the managed wrapper, which
                        // releases it, so no DeleteLocalRef is needed here. Protobuf-lite builder
                        // setters return the builder itself, so this usually maps back to a peer
                        // of the same Java object, which allows chaining such as
                        // b.SetOsBytes(x).SetSessionId(y).
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Keeps the managed ByteString wrapper reachable until Java has finished
                        // the call. Without it, the collector could release the wrapper, and with
                        // it the handle read at the argument step, while Java is still using that
                        // handle.
                        global::System.GC.KeepAlive (value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setOsVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setOsVersion", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetOsVersion (string? value)
                {
                    // Same call pattern as SetOsBytes, but the argument is a managed string. The
                    // signature therefore declares java/lang/String, and a temporary Java string
                    // is needed.
                    const string __id = "setOsVersion.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    // Creates a new Java string as a local reference holding a copy of the managed
                    // text. A null value yields a zero handle, which Java sees as null.
                    var native_value = JNIEnv.NewString (value);
                    try {
                        // Explicitly typed as a pointer, but this is the same single stack slot as
                        // the var form in SetOsBytes.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Deletes the temporary Java string in finally, so the reference is freed
                        // even if the Java setter throws. Local references otherwise pile up in
                        // the current JNI frame until the native call returns, which can overflow
                        // the local reference table when setters run in a long loop.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setOsVersionBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
                [Register ("setOsVersionBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetOsVersionBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
                {
                    // Byte form of the OS version field: same marshalling as SetOsBytes, with null
                    // sent as a Java null. KeepAlive again protects the wrapper until the call
                    // ends.
                    const string __id = "setOsVersionBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    try {
                        var __args = stackalloc JniArgumentValue [1];
                        // The handle is read here, and the managed wrapper must stay alive past
                        // the Invoke call that follows, which the finally block ensures.
                        __args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setPlacementReferenceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setPlacementReferenceId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetPlacementReferenceId (string? value)
                {
                    // String form of the placement reference id: the managed text is copied into a
                    // temporary Java string, which is released in finally as in SetOsVersion.
                    const string __id = "setPlacementReferenceId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    var native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Released whether or not the Java call succeeded; the returned builder
                        // does not depend on this local reference.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setPlacementReferenceIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
                [Register ("setPlacementReferenceIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetPlacementReferenceIdBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
                {
                    // Byte form of the placement reference id; same null and lifetime handling as
                    // the other ByteString setters.
                    const string __id = "setPlacementReferenceIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    try {
                        var __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setSessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setSessionId", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetSessionId (string? value)
                {
                    // String form of the session id, marshalled exactly as SetOsVersion.
                    const string __id = "setSessionId.(Ljava/lang/String;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    var native_value = JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        // Frees the temporary session id string; Java keeps its own reference if
                        // it stores the value.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setSessionIdBytes' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.ByteString']]"
                [Register ("setSessionIdBytes", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder? SetSessionIdBytes (global::Xamarin.Protobuf.Lite.ByteString? value)
                {
                    // Byte form of the session id, marshalled exactly as SetOsBytes.
                    const string __id = "setSessionIdBytes.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    try {
                        var __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                        return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setTypeValue' and count(parameter)=1 and parameter[1][@type='int']]"
                [Register ("setTypeValue", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder SetTypeValue (int value)
                {
                    // Takes the raw int behind the type field. A primitive needs no reference
                    // management, so there is no try/finally. The value passes straight through as
                    // a JNI jint with no range check on this side, so, for example, 7 reaches Java
                    // as 7 whether or not it names a known type.
                    const string __id = "setTypeValue.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKMetric.Builder']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='long']]"
                [Register ("setValue", "(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;", "")]
                public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder SetValue (long value)
                {
                    // Same as SetTypeValue but for a 64-bit long, signature code J. The full long
                    // range, such as -1 or long.MaxValue, reaches Java unchanged.
                    const string __id = "setValue.(J)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']"
        [global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKMetricOrBuilder", DoNotGenerateAcw = true)]
        internal partial class ISDKMetricOrBuilderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {
            /// <summary>
            /// JNI class handle of the Java interface, read from the interface's shared peer-member
            /// table.
            /// </summary>
            static IntPtr java_class_ref => _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Points the Java.Lang.Object base at the interface's member table. Lookups made
            /// through this property then resolve against the interface rather than
            /// java.lang.Object.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder; }
            }

            /// <summary>
            /// Class handle that the Java.Lang.Object base uses, together with ThresholdType, to
            /// know which Java class this peer stands for.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with ThresholdClass, taken from the same member table so the two
            /// always describe the same interface.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java object that implements the interface. The transfer argument
            /// decides whether this wrapper takes over the given reference, and the base
            /// constructor does all the work.
            /// </summary>
            public ISDKMetricOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionType' and count(parameter)=0]"
            static Delegate? cb_getConnectionType_GetConnectionType_Ljava_lang_String_;
            /// <summary>
            /// Entry point that Java calls when a managed object implements the interface. It finds
            /// the managed peer for native__this with DoNotTransfer, because the JVM still owns
            /// that reference. It then reads ConnectionType and returns it as a new Java string
            /// local reference, or a zero handle for null. The ! assumes a peer exists for the
            /// handle.
            /// </summary>
            static IntPtr n_GetConnectionType (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectionType);
            }

            /// <summary>
            /// Creates the callback delegate on first use and caches it in the static field. The
            /// stored reference keeps the delegate from being collected while native code may still
            /// call it. The check and store are not locked, so two threads can each create one and
            /// the later store wins.
            /// </summary>
            static Delegate GetGetConnectionTypeHandler ()
            {
                // The cast to _JniMarshal_PP_L must match n_GetConnectionType exactly: JNI env and
                // this pointer in, an IntPtr reference out.
                if (cb_getConnectionType_GetConnectionType_Ljava_lang_String_ == null)
                    cb_getConnectionType_GetConnectionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionType);
                return cb_getConnectionType_GetConnectionType_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the field from the wrapped Java object; nothing is cached here, so every read
            /// crosses into Java.
            /// </summary>
            public unsafe string? ConnectionType {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionType' and count(parameter)=0]"
                get {
                    // No parameters, so the signature is ()Ljava/lang/String; and the argument
                    // pointer below is null.
                    const string __id = "getConnectionType.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Copies the Java string into a managed string and, through TransferLocalRef,
                    // releases the local reference. A null Java result gives a null managed
                    // string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
            static Delegate? cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_;
            /// <summary>
            /// Byte-form callback: ToLocalJniHandle returns a fresh local reference to the
            /// ByteString's Java object, or a zero handle when the property is null, for Java to
            /// take over.
            /// </summary>
            static IntPtr n_GetConnectionTypeBytes (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectionTypeBytes);
            }

            /// <summary>
            /// Same lazy, unlocked caching as GetGetConnectionTypeHandler, for the ByteString
            /// getter.
            /// </summary>
            static Delegate GetGetConnectionTypeBytesHandler ()
            {
                if (cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeBytes);
                return cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_;
            }

            /// <summary>
            /// Byte form of the connection type, read from Java on every access.
            /// </summary>
            public unsafe global::Xamarin.Protobuf.Lite.ByteString? ConnectionTypeBytes {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
                get {
                    const string __id = "getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // A zero handle is turned into null before wrapping. Otherwise the wrapper
                    // takes over the local reference, so the caller has nothing to free.
                    return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
            static Delegate? cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_;
            /// <summary>
            /// Same callback shape as n_GetConnectionType, reading ConnectionTypeDetail from the
            /// managed peer.
            /// </summary>
            static IntPtr n_GetConnectionTypeDetail (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectionTypeDetail);
            }

            /// <summary>
            /// Caches the ConnectionTypeDetail callback delegate; the first call creates it, and
            /// later calls return the stored one.
            /// </summary>
            static Delegate GetGetConnectionTypeDetailHandler ()
            {
                if (cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_ == null)
                    cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetail);
                return cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_;
            }

            /// <summary>
            /// String getter for the connection type detail; null and reference handling are the
            /// same as in ConnectionType.
            /// </summary>
            public unsafe string? ConnectionTypeDetail {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
                get {
                    const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Converts the Java string and releases its local reference in one step.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
            static Delegate? cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_;
            /// <summary>
            /// Returns a new local reference to the managed peer's ConnectionTypeDetailBytes, or
            /// zero for null.
            /// </summary>
            static IntPtr n_GetConnectionTypeDetailBytes (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectionTypeDetailBytes);
            }

            /// <summary>
            /// Lazy, unlocked cache for the ConnectionTypeDetailBytes callback.
            /// </summary>
            static Delegate GetGetConnectionTypeDetailBytesHandler ()
            {
                if (cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetailBytes);
                return cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_;
            }

            /// <summary>
            /// Byte form of the detail field; a Java null comes back as a managed null.
            /// </summary>
            public unsafe global::Xamarin.Protobuf.Lite.ByteString? ConnectionTypeDetailBytes {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
                get {
                    const string __id = "getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Same zero check and ownership transfer as ConnectionTypeBytes.
                    return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getCreativeId' and count(parameter)=0]"
            static Delegate? cb_getCreativeId_GetCreativeId_Ljava_lang_String_;
            /// <summary>
            /// Callback for CreativeId: the managed value is copied into a new Java string for the
            /// caller.
            /// </summary>
            static IntPtr n_GetCreativeId (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreativeId);
            }

            /// <summary>
            /// Lazy cache for the CreativeId callback delegate.
            /// </summary>
            static Delegate GetGetCreativeIdHandler ()
            {
                if (cb_getCreativeId_GetCreativeId_Ljava_lang_String_ == null)
                    cb_getCreativeId_GetCreativeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreativeId);
                return cb_getCreativeId_GetCreativeId_Ljava_lang_String_;
            }

            /// <summary>
            /// Reads the creative id from the wrapped Java object on each access.
            /// </summary>
            public unsafe string? CreativeId {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getCreativeId' and count(parameter)=0]"
                get {
                    const string __id = "getCreativeId.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // The local reference is handed over and released here, so repeated reads do
                    // not accumulate references.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
            static Delegate? cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_;
            /// <summary>
            /// Callback for CreativeIdBytes; null becomes a zero handle.
            /// </summary>
            static IntPtr n_GetCreativeIdBytes (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CreativeIdBytes);
            }

            /// <summary>
            /// Lazy cache for the CreativeIdBytes callback delegate.
            /// </summary>
            static Delegate GetGetCreativeIdBytesHandler ()
            {
                if (cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreativeIdBytes);
                return cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_;
            }

            /// <summary>
            /// Byte form of the creative id, with null preserved.
            /// </summary>
            public unsafe global::Xamarin.Protobuf.Lite.ByteString? CreativeIdBytes {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
                get {
                    const string __id = "getCreativeIdBytes.()Lcom/google/protobuf/ByteString;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Wraps the returned reference only when it is non-zero.
                    return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getEventId' and count(parameter)=0]"
            static Delegate? cb_getEventId_GetEventId_Ljava_lang_String_;
            /// <summary>
            /// Callback for EventId, marshalled like the other string callbacks.
            /// </summary>
            static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EventId);
            }

            /// <summary>
            /// Lazy cache for the EventId callback delegate.
            /// </summary>
            static Delegate GetGetEventIdHandler ()
            {
                if (cb_getEventId_GetEventId_Ljava_lang_String_ == null)
                    cb_getEventId_GetEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventId);
                return cb_getEventId_GetEventId_Ljava_lang_String_;
            }

            /// <summary>
            /// String getter for the event id, read through Java each time.
            /// </summary>
            public unsafe string? EventId {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getEventId' and count(parameter)=0]"
                get {
                    const string __id = "getEventId.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Copies and releases in one step; a null Java string maps to null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getEventIdBytes' and count(parameter)=0]"
            static Delegate? cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_;
            /// <summary>
            /// Callback for EventIdBytes, returning a fresh local reference or zero.
            /// </summary>
            static IntPtr n_GetEventIdBytes (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EventIdBytes);
            }

            /// <summary>
            /// Lazy cache for the EventIdBytes callback delegate.
            /// </summary>
            static Delegate GetGetEventIdBytesHandler ()
            {
                if (cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventIdBytes);
                return cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_;
            }

            /// <summary>
            /// Byte form of the event id.
            /// </summary>
            public unsafe global::Xamarin.Protobuf.Lite.ByteString? EventIdBytes {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getEventIdBytes' and count(parameter)=0]"
                get {
                    const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Zero handle gives null; otherwise the wrapper owns the reference.
                    return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
            static Delegate? cb_getIsHbPlacement_GetIsHbPlacement_J;
            /// <summary>
            /// Unlike the string callbacks, this returns a primitive long directly. It has no
            /// handle conversion and nothing to release, and the J in the field name is the JNI
            /// code for long.
            /// </summary>
            static long n_GetIsHbPlacement (IntPtr jnienv, IntPtr native__this) {
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsHbPlacement;
            }

            /// <summary>
            /// The cast is to _JniMarshal_PP_J, the long-returning shape, which must match
            /// n_GetIsHbPlacement.
            /// </summary>
            static Delegate GetGetIsHbPlacementHandler ()
            {
                if (cb_getIsHbPlacement_GetIsHbPlacement_J == null)
                    cb_getIsHbPlacement_GetIsHbPlacement_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIsHbPlacement);
                return cb_getIsHbPlacement_GetIsHbPlacement_J;
            }

            /// <summary>
            /// Typed as long, not bool, matching the ()J signature. The raw 64-bit value from Java
            /// is returned unchanged, such as 0 or 1 or any other number.
            /// </summary>
            public unsafe long IsHbPlacement {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getIsHbPlacement' and count(parameter)=0]"
                get {
                    const string __id = "getIsHbPlacement.()J";

                    // The Int64 invoke variant returns the primitive directly, so there is no
                    // reference to release.
                    return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMake' and count(parameter)=0]"
            static Delegate? cb_getMake_GetMake_Ljava_lang_String_;
            /// <summary>
            /// Callback for Make, converting the managed string to a new Java string.
            /// </summary>
            static IntPtr n_GetMake (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Make);
            }

            /// <summary>
            /// Lazy cache for the Make callback delegate.
            /// </summary>
            static Delegate GetGetMakeHandler ()
            {
                if (cb_getMake_GetMake_Ljava_lang_String_ == null)
                    cb_getMake_GetMake_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMake);
                return cb_getMake_GetMake_Ljava_lang_String_;
            }

            /// <summary>
            /// String getter for the make field.
            /// </summary>
            public unsafe string? Make {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMake' and count(parameter)=0]"
                get {
                    const string __id = "getMake.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Converts and releases the returned Java string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMakeBytes' and count(parameter)=0]"
            static Delegate? cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_;
            /// <summary>
            /// Callback for MakeBytes, returning a local reference or zero for null.
            /// </summary>
            static IntPtr n_GetMakeBytes (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MakeBytes);
            }

            /// <summary>
            /// Lazy cache for the MakeBytes callback delegate.
            /// </summary>
            static Delegate GetGetMakeBytesHandler ()
            {
                if (cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMakeBytes);
                return cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_;
            }

            /// <summary>
            /// Byte form of the make field.
            /// </summary>
            public unsafe global::Xamarin.Protobuf.Lite.ByteString? MakeBytes {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMakeBytes' and count(parameter)=0]"
                get {
                    const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Zero check before wrapping, as in the other ByteString getters.
                    return __rm.Handle == IntPtr.Zero ? null : global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMeta' and count(parameter)=0]"
            static Delegate? cb_getMeta_GetMeta_Ljava_lang_String_;
            /// <summary>
            /// Callback for Meta, converting the managed string to a new Java string.
            /// </summary>
            static IntPtr n_GetMeta (IntPtr jnienv, IntPtr native__this) {
                return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Meta);
            }

            /// <summary>
            /// Lazy cache for the Meta callback delegate.
            /// </summary>
            static Delegate GetGetMetaHandler ()
            {
                if (cb_getMeta_GetMeta_Ljava_lang_String_ == null)
                    cb_getMeta_GetMeta_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeta);
                return cb_getMeta_GetMeta_Ljava_lang_String_;
            }

            /// <summary>
            /// String getter for the meta field.
            /// </summary>
            public unsafe string? Meta {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMeta' and count(parameter)=0]"
                get {
                    const string __id = "getMeta.()Ljava/lang/String;";

                    var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Converts the Java string and releases its local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getMetaBytes' and count(parameter)=0]"
            static Delegate? cb_getMetaBytes_GetMetaBytes_Lcom_google_protobuf_ByteString_;

            /// <summary>
            /// Lazily builds and caches the callback delegate for MetaBytes, cast to the
            /// reference-returning _JniMarshal_PP_L shape.
            /// </summary>
            static Delegate GetGetMetaBytesHandler ()
            {
                if (cb_getMetaBytes_GetMetaBytes_Lcom_google_protobuf_ByteString_ == null)
                    cb_getMetaBytes_GetMetaBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetaBytes);
                return cb_getMetaBytes_GetMetaBytes_Lcom_google_protobuf_ByteString_;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getModel' and count(parameter)=0]"
            static Delegate? cb_getModel_GetModel_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getModelBytes' and count(parameter)=0]"
            static Delegate? cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getOs' and count(parameter)=0]"
            static Delegate? cb_getOs_GetOs_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getOsBytes' and count(parameter)=0]"
            static Delegate? cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getOsVersion' and count(parameter)=0]"
            static Delegate? cb_getOsVersion_GetOsVersion_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getOsVersionBytes' and count(parameter)=0]"
            static Delegate? cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
            static Delegate? cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getPlacementReferenceIdBytes' and count(parameter)=0]"
            static Delegate? cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getSessionId' and count(parameter)=0]"
            static Delegate? cb_getSessionId_GetSessionId_Ljava_lang_String_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getSessionIdBytes' and count(parameter)=0]"
            static Delegate? cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getTypeValue' and count(parameter)=0]"
            static Delegate? cb_getTypeValue_GetTypeValue_I;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/interface[@name='Sdk.SDKMetricOrBuilder']/method[@name='getValue' and count(parameter)=0]"
            static Delegate? cb_getValue_GetValue_J;

            /// <summary>
            /// Cache slot for the getDefaultInstanceForType callback. The name ends in the JNI form
            /// of a protobuf MessageLite return, so the delegate returns a reference handle.
            /// </summary>
            static Delegate? cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;

            /// <summary>
            /// Cache slot for the isInitialized callback; the trailing Z is the JNI code for a
            /// boolean return.
            /// </summary>
            static Delegate? cb_isInitialized_IsInitialized_Z;
        }
    }
}
