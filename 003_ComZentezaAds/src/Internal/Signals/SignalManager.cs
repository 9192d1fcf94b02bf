/*
 * Lets managed code drive a Java SignalManager object through JNI. Each constructor, property
 * accessor and method here packs its arguments, calls the matching Java member by its JNI
 * signature, and converts the result back. The managed side keeps no per-instance data. Session
 * counts, times, the UUID, the map of load times and the signal string are all read from and
 * written to the Java object reached through Handle. String arguments become Java local references
 * that are deleted in a finally block, while object arguments are passed by handle and kept alive
 * with GC.KeepAlive until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Zenteza.Ads.Internal.Model;
using Com.Zenteza.Ads.Internal.Persistence;
using Java.Util.Concurrent;

namespace Com.Zenteza.Ads.Internal.Signals
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']"
    [global::Android.Runtime.Register("com/zenteza/ads/internal/signals/SignalManager", DoNotGenerateAcw=true)]
    public sealed class SignalManager : global::Java.Lang.Object
    {

        /// <summary>
        /// Single static lookup object for the Java class, shared by every member below; each __id
        /// string is resolved through it to a Java method. The class name here must match the Java
        /// class exactly, or no call can bind.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/signals/SignalManager", typeof (SignalManager));

        /// <summary>
        /// Raw JNI class handle taken from the same peer type the instance calls use; `new` hides
        /// the inherited class_ref so code in this assembly gets SignalManager's class instead of
        /// the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the static _members ties the base class's instance-call machinery to this Java
        /// type rather than to java.lang.Object.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports this binding's Java class handle to the Java.Lang.Object base, paired with
        /// ThresholdType below, which reports the managed type.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object, for use when a Java
        /// SignalManager is handed to managed code, as GetObject does. The transfer argument says
        /// whether this wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        internal SignalManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/constructor[@name='SignalManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SignalManager (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the Java object exists first and this constructor
            // runs only to attach the managed peer; returning keeps a second Java instance from
            // being created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The one-slot argument block lives on the stack and is valid only inside this
                // method, so it is filled and used before the try block ends.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent as a JNI null reference rather than rejected here; how
                // the Java constructor treats null is decided on the Java side.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation uses the runtime type of this, and the handle is set between starting
                // and finishing, so the new Java instance and this wrapper are linked by the time
                // creation completes. TransferLocalRef makes this wrapper the owner of the
                // returned local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Stops the context wrapper from being collected, and its Java reference released,
                // while the raw handle taken from it is still in use by the JNI call.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/field[@name='SESSION_COUNT_KEY']"
        [Register ("SESSION_COUNT_KEY")]
        public const string SessionCountKey = (string) "zenteza_signal_session_count";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/field[@name='SESSION_TIME_KEY']"
        [Register ("SESSION_TIME_KEY")]
        public const string SessionTimeKey = (string) "zenteza_signal_session_creation_time";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/field[@name='SIGNAL_VERSION']"
        [Register ("SIGNAL_VERSION")]
        public const int SignalVersion = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/field[@name='TWENTY_FOUR_HOURS_MILLIS']"
        [Register ("TWENTY_FOUR_HOURS_MILLIS")]
        public const long TwentyFourHoursMillis = (long) 86400000L;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getContext' and count(parameter)=0]"
        public unsafe global::Android.Content.Context? Context {
            // Java is asked every time, so the result reflects whatever context the Java object
            // holds right now; there is no managed copy.
            [Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject takes over the local reference from the call and returns a managed
                // wrapper for that Java object, or null when Java returned null.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getEnterBackgroundTime' and count(parameter)=0]"
        public unsafe long EnterBackgroundTime {
            // Both accessors pass a plain 64-bit value to and from Java with no caching or unit
            // conversion, so a set followed by a get goes through the Java object both times.
            [Register ("getEnterBackgroundTime", "()J", "")]
            get {
                const string __id = "getEnterBackgroundTime.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setEnterBackgroundTime", "(J)V", "")]
            set {
                const string __id = "setEnterBackgroundTime.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getEnterForegroundTime' and count(parameter)=0]"
        public unsafe long EnterForegroundTime {
            // Same pattern as EnterBackgroundTime: a raw long read from and written to the Java
            // object, with no checks on range or order relative to the background time.
            [Register ("getEnterForegroundTime", "()J", "")]
            get {
                const string __id = "getEnterForegroundTime.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setEnterForegroundTime", "(J)V", "")]
            set {
                const string __id = "setEnterForegroundTime.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='createNewSessionData' and count(parameter)=0]"
        [Register ("createNewSessionData", "()V", "")]
        public unsafe void CreateNewSessionData ()
        {
            // Takes nothing and returns nothing, so any effect stays inside the Java object and
            // can be seen only through this object's getters afterwards.
            const string __id = "createNewSessionData.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='generateSignals' and count(parameter)=0]"
        [Register ("generateSignals", "()Ljava/lang/String;", "")]
        public unsafe string? GenerateSignals ()
        {
            // The result comes back as a Java string reference that is copied into a managed
            // string.
            const string __id = "generateSignals.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // GetString copies the characters and, with TransferLocalRef, deletes the local
            // reference; a Java null becomes a managed null, so callers must allow for null.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getFilePreferences' and count(parameter)=0]"
        public unsafe global::Com.Zenteza.Ads.Internal.Persistence.FilePreferences FilePreferences {
            // Read-only: there is no setter, so the Java object alone decides which
            // FilePreferences instance it uses. Each get builds or reuses a wrapper around the
            // reference Java returns.
            [Register ("getFilePreferences", "()Lcom/zenteza/ads/internal/persistence/FilePreferences;", "")]
            get {
                const string __id = "getFilePreferences.()Lcom/zenteza/ads/internal/persistence/FilePreferences;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Persistence.FilePreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getMapOfLastLoadTimes' and count(parameter)=0]"
        public unsafe global::Java.Util.Concurrent.ConcurrentHashMap MapOfLastLoadTimes {
            // The getter wraps whatever map reference Java returns. Keys and values are handled as
            // plain Java objects, because the non-generic ConcurrentHashMap binding carries no
            // element types.
            [Register ("getMapOfLastLoadTimes", "()Ljava/util/concurrent/ConcurrentHashMap;", "")]
            get {
                const string __id = "getMapOfLastLoadTimes.()Ljava/util/concurrent/ConcurrentHashMap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMapOfLastLoadTimes", "(Ljava/util/concurrent/ConcurrentHashMap;)V", "")]
            set {
                // A null map is sent as a JNI null reference rather than rejected; how Java
                // handles it is decided on the Java side.
                const string __id = "setMapOfLastLoadTimes.(Ljava/util/concurrent/ConcurrentHashMap;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the map wrapper alive until Java has received its handle, so the
                    // reference cannot be released mid-call.
                    GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getSessionCount' and count(parameter)=0]"
        public unsafe int SessionCount {
            // A 32-bit value passed through unchanged in both directions; nothing here checks for
            // negatives or overflow.
            [Register ("getSessionCount", "()I", "")]
            get {
                const string __id = "getSessionCount.()I";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setSessionCount", "(I)V", "")]
            set {
                const string __id = "setSessionCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='increaseSessionDepthCounter' and count(parameter)=0]"
        [Register ("increaseSessionDepthCounter", "()V", "")]
        public unsafe void IncreaseSessionDepthCounter ()
        {
            // Takes no arguments and returns nothing; the change happens inside the Java object
            // and is not reflected in any managed field.
            const string __id = "increaseSessionDepthCounter.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getSessionDuration' and count(parameter)=0]"
        public unsafe long SessionDuration {
            // Another raw 64-bit value in both directions; the managed side neither computes nor
            // checks it against the foreground and background times.
            [Register ("getSessionDuration", "()J", "")]
            get {
                const string __id = "getSessionDuration.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setSessionDuration", "(J)V", "")]
            set {
                const string __id = "setSessionDuration.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getSessionSeriesCreatedTime' and count(parameter)=0]"
        public unsafe long SessionSeriesCreatedTime {
            // Raw 64-bit value passed straight through; setting it here replaces whatever the Java
            // object held, with no check against the other time values.
            [Register ("getSessionSeriesCreatedTime", "()J", "")]
            get {
                const string __id = "getSessionSeriesCreatedTime.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setSessionSeriesCreatedTime", "(J)V", "")]
            set {
                const string __id = "setSessionSeriesCreatedTime.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getSignaledAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getSignaledAd", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/signals/SignaledAd;", "")]
        public unsafe global::Com.Zenteza.Ads.Internal.Signals.SignaledAd? GetSignaledAd (string? placementId)
        {
            const string __id = "getSignaledAd.(Ljava/lang/String;)Lcom/zenteza/ads/internal/signals/SignaledAd;";
            // NewString makes a Java local reference for the id; a null id gives a null reference,
            // which Java then receives as null.
            IntPtr native_placementId = JNIEnv.NewString (placementId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_placementId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The returned reference is adopted by GetObject, which yields null when Java
                // returns null, so callers must check the result.
                return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Signals.SignaledAd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleted in finally whether the call returns or throws, so repeated lookups do
                // not pile up local references in the JNI table.
                JNIEnv.DeleteLocalRef (native_placementId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='getUuid' and count(parameter)=0]"
        public unsafe string? Uuid {
            // Read-only; Java supplies the string on every get, and a Java null comes back as
            // null.
            [Register ("getUuid", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getUuid.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='recordUnclosedAd' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.model.UnclosedAd']]"
        [Register ("recordUnclosedAd", "(Lcom/zenteza/ads/internal/model/UnclosedAd;)V", "")]
        public unsafe void RecordUnclosedAd (global::Com.Zenteza.Ads.Internal.Model.UnclosedAd? unclosedAd)
        {
            // Pairs with RemoveUnclosedAd below; both pass only the object handle, so the same
            // Java UnclosedAd reference goes to Java in both calls.
            const string __id = "recordUnclosedAd.(Lcom/zenteza/ads/internal/model/UnclosedAd;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument becomes a JNI null reference; nothing on the managed side
                // rejects it.
                __args [0] = new JniArgumentValue (unclosedAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) unclosedAd).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the argument's wrapper alive until the JNI call returns, so its handle
                // stays valid during the call.
                GC.KeepAlive (unclosedAd);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='registerSignaledAd' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenteza.ads.internal.signals.SignaledAd']]"
        [Register ("registerSignaledAd", "(Landroid/content/Context;Lcom/zenteza/ads/internal/signals/SignaledAd;)V", "")]
        public unsafe void RegisterSignaledAd (global::Android.Content.Context? context, global::Com.Zenteza.Ads.Internal.Signals.SignaledAd? signaledAd)
        {
            const string __id = "registerSignaledAd.(Landroid/content/Context;Lcom/zenteza/ads/internal/signals/SignaledAd;)V";
            try {
                // Two slots filled in the order of the JNI signature, context first and then the
                // ad; swapping them would pass objects of the wrong type to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (signaledAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) signaledAd).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers are kept alive until the call has returned, since only their raw
                // handles were passed.
                GC.KeepAlive (context);
                GC.KeepAlive (signaledAd);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='removeUnclosedAd' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.model.UnclosedAd']]"
        [Register ("removeUnclosedAd", "(Lcom/zenteza/ads/internal/model/UnclosedAd;)V", "")]
        public unsafe void RemoveUnclosedAd (global::Com.Zenteza.Ads.Internal.Model.UnclosedAd? unclosedAd)
        {
            // Counterpart of RecordUnclosedAd, with the same marshalling: a null argument is sent
            // as a JNI null, and the wrapper is kept alive for the call.
            const string __id = "removeUnclosedAd.(Lcom/zenteza/ads/internal/model/UnclosedAd;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (unclosedAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) unclosedAd).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (unclosedAd);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='screenOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("screenOrientation", "(Landroid/content/Context;)I", "")]
        public unsafe int ScreenOrientation (global::Android.Content.Context? ctx)
        {
            // Uses the context passed in, not the Context property, and returns Java's int as is,
            // without mapping it to any managed enum.
            const string __id = "screenOrientation.(Landroid/content/Context;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (ctx == null ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (ctx);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.signals']/class[@name='SignalManager']/method[@name='updateTemplateSignals' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("updateTemplateSignals", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateTemplateSignals (string? signals)
        {
            const string __id = "updateTemplateSignals.(Ljava/lang/String;)V";
            // The string is turned into a Java local reference; a null value is passed to Java as
            // null.
            IntPtr native_signals = JNIEnv.NewString (signals);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_signals);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Freed in finally on every path, so repeated updates do not leak local
                // references.
                JNIEnv.DeleteLocalRef (native_signals);
            }
        }

        /// <summary>
        /// Peer for the Java nested class SignalManager$Companion; DoNotGenerateAcw means no Java
        /// wrapper class is generated for it, so the Java class must already exist in the bound
        /// library.
        /// </summary>
        [Register ("com/zenteza/ads/internal/signals/SignalManager$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Holds its own lookup object, separate from the outer class's, because it binds a
            /// different Java class name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/signals/SignalManager$Companion", typeof (Companion));

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only this wrapping constructor exists, so managed code can get a Companion only from
            /// an existing Java reference and cannot create one itself.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        }
    }
}
