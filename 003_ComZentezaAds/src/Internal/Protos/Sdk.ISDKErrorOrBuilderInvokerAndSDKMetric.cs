/*
 * Lets managed code read protocol-buffer message objects that live in the Java VM, using JNI. The
 * nested invoker class wraps any Java object that implements the error-or-builder interface. Each
 * of its properties looks up a Java getter by name and signature, calls it, and turns the returned
 * reference into a managed string, ByteString or number. Its static n_ methods, reached through
 * delegates that are created lazily and then cached, let Java call back into a managed
 * implementation of the same interface. SDKMetric is a sealed wrapper over a Java message class
 * that reads values the same way and adds a static getter for the shared default instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']"
	public sealed partial class Sdk : global::Java.Lang.Object {

		internal partial class ISDKErrorOrBuilderInvoker : global::Java.Lang.Object, ISDKErrorOrBuilder {

			/// <summary>
			/// Member table for the Java interface that declares getDefaultInstanceForType and
			/// isInitialized. A JNI method lookup must name the declaring type, so those two
			/// properties call through this table and not through the error-or-builder one.
			/// </summary>
			static readonly JniPeerMembers _members_com_google_protobuf_MessageLiteOrBuilder = new XAPeerMembers ("com/google/protobuf/MessageLiteOrBuilder", typeof (ISDKErrorOrBuilderInvoker));
			/// <summary>
			/// Member table for the error-or-builder interface. Every field getter in this invoker
			/// resolves its Java method through it, and the method ID is cached after the first
			/// lookup.
			/// </summary>
			static readonly JniPeerMembers _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKErrorOrBuilder", typeof (ISDKErrorOrBuilderInvoker));
			static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISDKErrorOrBuilderInvoker));
			static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISDKErrorOrBuilderInvoker));
			static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISDKErrorOrBuilderInvoker));

			#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime registers as the native body of getModelBytes
			/// when a managed type implements this interface. The static field keeps the delegate
			/// reachable for as long as Java may still call through it.
			/// </summary>
			static Delegate GetGetModelBytesHandler ()
			{
				// The null check makes creation lazy. If two threads race here, each may build a
				// delegate and the last write wins. That does no harm, because both wrap the same
				// method.
				if (cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_ is null) {
					// CreateDelegate wraps n_GetModelBytes with the runtime's JNI-boundary
					// exception handling. The cast picks a delegate shape that takes two pointers
					// (the JNI environment and the Java this) and returns a reference, which
					// matches the method's signature.
					cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelBytes);
				}

				return cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Java reaches this method when it calls getModelBytes on an object whose
			/// implementation is managed. The method finds the managed peer, reads its property and
			/// returns a new local reference, which JNI hands to the Java caller.
			/// </summary>
			static IntPtr n_GetModelBytes (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the JNI call frame owns native__this, so the
				// lookup must not delete it. The ! only silences the nullable warning: if no peer
				// is found, the next line throws NullReferenceException.
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle makes a local reference to the ByteString's Java object for the
				// return value. A null ByteString becomes a null handle.
				return JNIEnv.ToLocalJniHandle (__this.ModelBytes);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Calls the Java getModelBytes on the wrapped object. Under protobuf's Java
			/// conventions, a Bytes getter returns the UTF-8 encoding of the matching string field.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				get {
					// The id is the Java method name, a dot, and the JNI descriptor.
					// "()Lcom/google/protobuf/ByteString;" means no arguments and a ByteString
					// object as the result. A typo in either part is only caught at run time, when
					// the method lookup fails.
					const string __id = "getModelBytes.()Lcom/google/protobuf/ByteString;";
					try {
						// Abstract invocation always dispatches virtually, which an interface
						// method needs. The null argument list matches the getter's empty
						// parameter list.
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// TransferLocalRef gives the returned local reference to the wrapper,
						// which releases it, so repeated calls do not pile up local references.
						// The as-cast yields null instead of throwing if the peer has another
						// managed type.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Same lazy caching as the other handler methods, here for getOs. The delegate shape
			/// returns a reference because the Java result is a String object.
			/// </summary>
			static Delegate GetGetOsHandler ()
			{
				if (cb_getOs_GetOs_Ljava_lang_String_ is null) {
					cb_getOs_GetOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
				}

				return cb_getOs_GetOs_Ljava_lang_String_;
			}

			/// <summary>
			/// Managed side of getOs, called from Java. It reads the managed Os string and returns
			/// a new java.lang.String to the caller.
			/// </summary>
			static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString copies the managed characters into a new Java string and returns a
				// local reference to it. A null Os yields a null reference instead of a Java
				// string.
				return JNIEnv.NewString (__this.Os);
			}
			#pragma warning restore 0169

			/// <summary>
			/// The type is nullable because the Java reference can be null, even though protobuf
			/// string getters normally return an empty string for a field that was never set.
			/// </summary>
			public unsafe string? Os {
				get {
					// The descriptor "()Ljava/lang/String;" means no arguments and a
					// java.lang.String result. It must match the Java interface character for
					// character.
					const string __id = "getOs.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetString copies the Java characters into a new managed string.
						// TransferLocalRef then lets it delete the local reference, so only the
						// managed copy remains.
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for getOsBytes. It uses the same pointer-pair-to-reference shape as
			/// the other ByteString handlers.
			/// </summary>
			static Delegate GetGetOsBytesHandler ()
			{
				if (cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_ is null) {
					cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsBytes);
				}

				return cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Java-to-managed path for getOsBytes. The Java caller receives a local reference to
			/// the ByteString's Java object, or null.
			/// </summary>
			static IntPtr n_GetOsBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OsBytes);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Raw UTF-8 form of the os value, so its size can differ from the string's length. For
			/// example, a one-character string "é" has Length 1 as a C# string but is 2 bytes here.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				get {
					const string __id = "getOsBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The ownership rule matches ModelBytes: the wrapper takes over the local
						// reference and frees it.
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getOsVersion. It is filled on first request and reused for every
			/// later registration.
			/// </summary>
			static Delegate GetGetOsVersionHandler ()
			{
				if (cb_getOsVersion_GetOsVersion_Ljava_lang_String_ is null) {
					cb_getOsVersion_GetOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersion);
				}

				return cb_getOsVersion_GetOsVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// Returns the managed OsVersion to Java as a new local java.lang.String. Java's own
			/// reference handling frees it after the native call returns.
			/// </summary>
			static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.OsVersion);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Reads getOsVersion through the error-or-builder table. Each access is a new JNI call
			/// and builds a new managed string, so a caller reading it in a loop should keep the
			/// result.
			/// </summary>
			public unsafe string? OsVersion {
				get {
					const string __id = "getOsVersion.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// GetString both converts the value and releases the local reference, so
						// this line needs no separate cleanup.
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getOsVersionBytes. The static field keeps the delegate alive for
			/// as long as Java can call through it.
			/// </summary>
			static Delegate GetGetOsVersionBytesHandler ()
			{
				if (cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_ is null) {
					cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersionBytes);
				}

				return cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Java-to-managed path for getOsVersionBytes. The peer lookup borrows the caller's
			/// reference and returns the property's Java object.
			/// </summary>
			static IntPtr n_GetOsVersionBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OsVersionBytes);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Byte form of the os-version value. A three-character ASCII value such as "1.0" comes
			/// back as exactly 3 bytes.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				get {
					const string __id = "getOsVersionBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getPlacementReferenceId.
			/// </summary>
			static Delegate GetGetPlacementReferenceIdHandler ()
			{
				if (cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_ is null) {
					cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementReferenceId);
				}

				return cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for getPlacementReferenceId. The managed string is copied into
			/// a new Java string on each call.
			/// </summary>
			static IntPtr n_GetPlacementReferenceId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.PlacementReferenceId);
			}
			#pragma warning restore 0169

			/// <summary>
			/// String getter for the placement reference id. A null Java result maps to a null
			/// managed string.
			/// </summary>
			public unsafe string? PlacementReferenceId {
				get {
					const string __id = "getPlacementReferenceId.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getPlacementReferenceIdBytes.
			/// </summary>
			static Delegate GetGetPlacementReferenceIdBytesHandler ()
			{
				if (cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_ is null) {
					cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementReferenceIdBytes);
				}

				return cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Java-to-managed path for getPlacementReferenceIdBytes. A null managed ByteString
			/// reaches Java as a null reference.
			/// </summary>
			static IntPtr n_GetPlacementReferenceIdBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PlacementReferenceIdBytes);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Raw bytes behind the placement reference id string. Comparing these bytes avoids a
			/// UTF-16 round trip when only equality matters.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				get {
					const string __id = "getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getReasonValue. The delegate shape returns a Java int directly
			/// instead of a reference.
			/// </summary>
			static Delegate GetGetReasonValueHandler ()
			{
				if (cb_getReasonValue_GetReasonValue_I is null) {
					cb_getReasonValue_GetReasonValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReasonValue);
				}

				return cb_getReasonValue_GetReasonValue_I;
			}

			/// <summary>
			/// The int is returned as is. No JNI reference is created here, so there is nothing to
			/// transfer or free.
			/// </summary>
			static int n_GetReasonValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ReasonValue;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Under protobuf's Java conventions, a getter ending in Value returns the raw number
			/// of an enum field, so the result may be a number the enum type does not name.
			/// </summary>
			public unsafe int ReasonValue {
				get {
					// "()I" means no arguments and a Java int result, which is why the Int32
					// invoke method is used below.
					const string __id = "getReasonValue.()I";
					try {
						// The Int32 call returns the primitive directly, so no reference is
						// wrapped or released, unlike the object getters above.
						var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getSessionId.
			/// </summary>
			static Delegate GetGetSessionIdHandler ()
			{
				if (cb_getSessionId_GetSessionId_Ljava_lang_String_ is null) {
					cb_getSessionId_GetSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionId);
				}

				return cb_getSessionId_GetSessionId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for getSessionId. It borrows native__this without taking
			/// ownership and returns a new Java string.
			/// </summary>
			static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.SessionId);
			}
			#pragma warning restore 0169

			/// <summary>
			/// String getter for the session id. Each read crosses JNI once and builds a new
			/// managed string.
			/// </summary>
			public unsafe string? SessionId {
				get {
					const string __id = "getSessionId.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getSessionIdBytes.
			/// </summary>
			static Delegate GetGetSessionIdBytesHandler ()
			{
				if (cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_ is null) {
					cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionIdBytes);
				}

				return cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Java-to-managed path for getSessionIdBytes. It returns a local reference to the
			/// ByteString's Java object.
			/// </summary>
			static IntPtr n_GetSessionIdBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SessionIdBytes);
			}
			#pragma warning restore 0169

			/// <summary>
			/// UTF-8 bytes of the session id. A multibyte character makes Size larger than the
			/// string's Length, so neither can stand in for the other.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				get {
					const string __id = "getSessionIdBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for getDefaultInstanceForType. This member belongs to the base
			/// message interface, not to the error-specific one.
			/// </summary>
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ is null) {
					cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
				}

				return cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
			}

			/// <summary>
			/// Java-to-managed path for getDefaultInstanceForType.
			/// </summary>
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				// The peer is looked up as the error-or-builder interface but held as the base
				// interface, which is where DefaultInstanceForType is declared.
				global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DefaultInstanceForType);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Returns the message type's default instance, in which, under protobuf semantics, no
			/// field is set. The result is typed as the base IMessageLite, so callers who need the
			/// concrete message must cast it.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.IMessageLite DefaultInstanceForType {
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;";
					try {
						// Goes through the MessageLiteOrBuilder table because the Java method is
						// declared on that interface. Looking it up on the error-or-builder
						// interface would name the wrong declaring type.
						global::Java.Interop.JniObjectReference result = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IMessageLite> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.IMessageLite;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for isInitialized. The shape returns a Java boolean.
			/// </summary>
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized_IsInitialized_Z is null) {
					cb_isInitialized_IsInitialized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
				}

				return cb_isInitialized_IsInitialized_Z;
			}

			/// <summary>
			/// Java-to-managed path for isInitialized. The boolean is returned directly, so no
			/// reference handling is needed.
			/// </summary>
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsInitialized;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Under protobuf semantics, isInitialized reports whether every required field of the
			/// message is set.
			/// </summary>
			public unsafe bool IsInitialized {
				get {
					const string __id = "isInitialized.()Z";
					try {
						// "()Z" means no arguments and a Java boolean result, so the Boolean
						// invoke method is used and no reference handling is needed.
						var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKMetric", DoNotGenerateAcw=true)]
		public sealed partial class SDKMetric : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='CONNECTIONTYPEDETAIL_FIELD_NUMBER']"
			[Register ("CONNECTIONTYPEDETAIL_FIELD_NUMBER")]
			public const int ConnectiontypedetailFieldNumber = (int) (9);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='CONNECTIONTYPE_FIELD_NUMBER']"
			[Register ("CONNECTIONTYPE_FIELD_NUMBER")]
			public const int ConnectiontypeFieldNumber = (int) (8);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='CREATIVEID_FIELD_NUMBER']"
			[Register ("CREATIVEID_FIELD_NUMBER")]
			public const int CreativeidFieldNumber = (int) (11);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='EVENTID_FIELD_NUMBER']"
			[Register ("EVENTID_FIELD_NUMBER")]
			public const int EventidFieldNumber = (int) (12);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='ISHBPLACEMENT_FIELD_NUMBER']"
			[Register ("ISHBPLACEMENT_FIELD_NUMBER")]
			public const int IshbplacementFieldNumber = (int) (14);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='MAKE_FIELD_NUMBER']"
			[Register ("MAKE_FIELD_NUMBER")]
			public const int MakeFieldNumber = (int) (4);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='META_FIELD_NUMBER']"
			[Register ("META_FIELD_NUMBER")]
			public const int MetaFieldNumber = (int) (3);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='MODEL_FIELD_NUMBER']"
			[Register ("MODEL_FIELD_NUMBER")]
			public const int ModelFieldNumber = (int) (5);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='OSVERSION_FIELD_NUMBER']"
			[Register ("OSVERSION_FIELD_NUMBER")]
			public const int OsversionFieldNumber = (int) (7);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='OS_FIELD_NUMBER']"
			[Register ("OS_FIELD_NUMBER")]
			public const int OsFieldNumber = (int) (6);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='PLACEMENTREFERENCEID_FIELD_NUMBER']"
			[Register ("PLACEMENTREFERENCEID_FIELD_NUMBER")]
			public const int PlacementreferenceidFieldNumber = (int) (10);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='SESSIONID_FIELD_NUMBER']"
			[Register ("SESSIONID_FIELD_NUMBER")]
			public const int SessionidFieldNumber = (int) (13);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='TYPE_FIELD_NUMBER']"
			[Register ("TYPE_FIELD_NUMBER")]
			public const int TypeFieldNumber = (int) (1);

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/field[@name='VALUE_FIELD_NUMBER']"
			[Register ("VALUE_FIELD_NUMBER")]
			public const int ValueFieldNumber = (int) (2);

			/// <summary>
			/// The JNI handle of the SDKMetric Java class, taken from the class's member table. The
			/// new modifier hides the base class_ref, so code in this class resolves against
			/// SDKMetric and not against the parent message class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object this class's member table, so inherited calls
			/// resolve method IDs against the SDKMetric Java class. The attributes hide this
			/// plumbing from the debugger and from code completion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class the Java class this binding stands for. The base class uses
			/// this value, together with ThresholdType, when it decides how to dispatch calls to
			/// Java.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the managed type that pairs with ThresholdClass. Because the class is sealed,
			/// no managed subclass can give a different runtime type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			// This constructor bypasses initializer methods
			internal SDKMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Reads getConnectionType on the wrapped message. Its wire tag is 8, per
			/// ConnectiontypeFieldNumber. The returned string is a copy, so changing it does not
			/// touch the Java message.
			/// </summary>
			public unsafe string? ConnectionType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getConnectionType' and count(parameter)=0]"
				[Register ("getConnectionType", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getConnectionType.()Ljava/lang/String;";
					try {
						// Calls through this class's own member table with virtual dispatch, and
						// the wrapped Java message object answers.
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// UTF-8 bytes of the connection type. A null result from the Java side gives a null
			/// wrapper through the as-cast.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
				[Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for the connection type detail, which is tagged 9 by
			/// ConnectiontypedetailFieldNumber.
			/// </summary>
			public unsafe string? ConnectionTypeDetail {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
				[Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of the connection type detail. The local reference is released by the
			/// wrapper through TransferLocalRef.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
				[Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for the creative id, which is tagged 11 by CreativeidFieldNumber.
			/// </summary>
			public unsafe string? CreativeId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getCreativeId' and count(parameter)=0]"
				[Register ("getCreativeId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getCreativeId.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of the creative id. Each call creates or looks up a managed wrapper for
			/// the returned Java object.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
				[Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getCreativeIdBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// Static getter for the shared default SDKMetric. Under protobuf semantics, this is an
			/// immutable message in which no field is set, so any getter on it returns its type's
			/// default value.
			/// </summary>
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric? DefaultInstance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getDefaultInstance' and count(parameter)=0]"
				[Register ("getDefaultInstance", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
				get {
					// The descriptor names the nested Java class with a $ separator: Sdk$SDKMetric
					// is the JNI form of SDKMetric nested in Sdk.
					const string __id = "getDefaultInstance.()Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
					try {
						// A static call, so there is no this argument and no virtual dispatch. The
						// method is resolved on the SDKMetric Java class.
						global::Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// The generic GetObject already returns SDKMetric, so no as-cast is
						// needed. TransferLocalRef makes the wrapper responsible for the local
						// reference.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for the event id, which is tagged 12 by EventidFieldNumber.
			/// </summary>
			public unsafe string? EventId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getEventId' and count(parameter)=0]"
				[Register ("getEventId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getEventId.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of the event id.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString EventIdBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getEventIdBytes' and count(parameter)=0]"
				[Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// The descriptor "()J" means a Java long, so this property is a 64-bit number, not a
			/// bool. Callers must compare it numerically.
			/// </summary>
			public unsafe long IsHbPlacement {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getIsHbPlacement' and count(parameter)=0]"
				[Register ("getIsHbPlacement", "()J", "")]
				get {
					const string __id = "getIsHbPlacement.()J";
					try {
						// The Int64 invoke returns the primitive long directly, with no reference
						// to wrap or release.
						var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for Make, whose wire tag is 4 per MakeFieldNumber.
			/// </summary>
			public unsafe string? Make {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getMake' and count(parameter)=0]"
				[Register ("getMake", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getMake.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// UTF-8 bytes of Make. An ASCII value of n characters is n bytes.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString MakeBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getMakeBytes' and count(parameter)=0]"
				[Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for Meta, whose wire tag is 3 per MetaFieldNumber.
			/// </summary>
			public unsafe string? Meta {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getMeta' and count(parameter)=0]"
				[Register ("getMeta", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getMeta.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of Meta. A non-ASCII character takes two to four bytes here.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString MetaBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getMetaBytes' and count(parameter)=0]"
				[Register ("getMetaBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getMetaBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for Model, whose wire tag is 5 per ModelFieldNumber.
			/// </summary>
			public unsafe string? Model {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getModel' and count(parameter)=0]"
				[Register ("getModel", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getModel.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of Model, read from the SDKMetric class's getter and not through the
			/// error-or-builder interface used above.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getModelBytes' and count(parameter)=0]"
				[Register ("getModelBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getModelBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for Os, whose wire tag is 6 per OsFieldNumber. It goes through the
			/// SDKMetric member table, unlike the invoker's Os.
			/// </summary>
			public unsafe string? Os {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getOs' and count(parameter)=0]"
				[Register ("getOs", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getOs.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of Os. The conversion and ownership rules match the other ByteString
			/// getters in this class.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getOsBytes' and count(parameter)=0]"
				[Register ("getOsBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getOsBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for OsVersion, whose wire tag is 7 per OsversionFieldNumber.
			/// </summary>
			public unsafe string? OsVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getOsVersion' and count(parameter)=0]"
				[Register ("getOsVersion", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getOsVersion.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Byte form of OsVersion. For example, "14" comes back as 2 bytes.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getOsVersionBytes' and count(parameter)=0]"
				[Register ("getOsVersionBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					const string __id = "getOsVersionBytes.()Lcom/google/protobuf/ByteString;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (result.Handle, JniHandleOwnership.TransferLocalRef) as global::Xamarin.Protobuf.Lite.ByteString;
					} finally {
					}
				}
			}

			/// <summary>
			/// String getter for PlacementReferenceId, whose wire tag is 10 per
			/// PlacementreferenceidFieldNumber.
			/// </summary>
			public unsafe string? PlacementReferenceId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/class[@name='SDKMetric']/method[@name='getPlacementReferenceId' and count(parameter)=0]"
				[Register ("getPlacementReferenceId", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getPlacementReferenceId.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// Copies the Java string into a managed one and deletes the local
						// reference. A null Java value gives null.
						return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
