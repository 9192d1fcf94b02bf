/*
 * Lets Java and managed code read one SDK metric record through a Java interface that exposes text
 * fields as strings and as protobuf ByteStrings, plus an int type value, a long value and the base
 * protobuf-lite default-instance and initialized queries. Calls run in two directions. Each
 * managed property getter looks up its Java method by name and JNI signature and calls it on the
 * wrapped Java object. Each static n_ method is the entry point Java calls into: it fetches the
 * managed peer and reads the same property. Two more interfaces describe batches of errors and of
 * metrics.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Xamarin.Protobuf.Lite;

namespace Com.Zenteza.Ads.Internal.Protos {
	public sealed partial class Sdk : global::Java.Lang.Object {

		internal partial class ISDKMetricOrBuilderInvoker : global::Java.Lang.Object, ISDKMetricOrBuilder {

			/// <summary>
			/// Method lookups are split by declaring Java interface: this instance resolves the
			/// base protobuf-lite methods getDefaultInstanceForType and isInitialized, and the next
			/// resolves the metric's own getters.
			/// </summary>
			static readonly JniPeerMembers _members_com_google_protobuf_MessageLiteOrBuilder = new XAPeerMembers ("com/google/protobuf/MessageLiteOrBuilder", typeof (ISDKMetricOrBuilderInvoker));
			/// <summary>
			/// Every metric-specific getter below passes its "name.(args)return" id to this
			/// instance, which finds the JNI method by that name and signature before invoking it.
			/// </summary>
			static readonly JniPeerMembers _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKMetricOrBuilder", typeof (ISDKMetricOrBuilderInvoker));

			/// <summary>
			/// Runs when Java calls getMetaBytes on a managed implementation: DoNotTransfer leaves
			/// the incoming this reference owned by Java, the peer's MetaBytes is read, and
			/// ToLocalJniHandle returns a fresh local reference for Java to own.
			/// </summary>
			static IntPtr n_GetMetaBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MetaBytes);
			}

			/// <summary>
			/// Calls Java getMetaBytes on the wrapped object; the result arrives as a local
			/// reference that GetObject takes over with TransferLocalRef, so the temporary
			/// reference is released and only the managed ByteString wrapper remains.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString MetaBytes {
				get {
					// The id joins the Java method name to its JNI signature: "()" means no
					// arguments and "Lcom/google/protobuf/ByteString;" is the object type
					// returned.
					const string __id = "getMetaBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate the runtime registers for Java's getModel; only the first call
			/// wraps n_GetModel, and later calls return the stored delegate instead of building a
			/// new wrapper.
			/// </summary>
			static Delegate GetGetModelHandler ()
			{
				// The cast to _JniMarshal_PP_L fixes the native shape of two pointer arguments
				// (JNI environment and this) with an object reference returned; CreateDelegate
				// wraps it so managed exceptions are caught at the JNI boundary.
				if (cb_getModel_GetModel_Ljava_lang_String_ == null)
					cb_getModel_GetModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
				return cb_getModel_GetModel_Ljava_lang_String_;
			}

			/// <summary>
			/// A managed string cannot be handed to Java as is, so NewString builds a Java string
			/// from the peer's Model and returns its local reference to the caller.
			/// </summary>
			static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Model);
			}

			/// <summary>
			/// getModel returns a Java string reference; GetString turns it into a managed string
			/// and, with TransferLocalRef, deletes that local reference, so repeated reads do not
			/// pile up references.
			/// </summary>
			public unsafe string Model {
				get {
					// Read as: method getModel, no parameters, returning java.lang.String.
					const string __id = "getModel.()Ljava/lang/String;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Bound to n_GetModelBytes; the Bytes getters share the _JniMarshal_PP_L shape with
			/// the string getters because both return a Java object reference.
			/// </summary>
			static Delegate GetGetModelBytesHandler ()
			{
				if (cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_ == null)
					cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelBytes);
				return cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Object results such as ByteString go back through ToLocalJniHandle, while string
			/// results go through NewString; the two helpers take different managed inputs and are
			/// not interchangeable.
			/// </summary>
			static IntPtr n_GetModelBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ModelBytes);
			}

			/// <summary>
			/// In protobuf's generated Java accessors, the Bytes variant of a string field returns
			/// that field's UTF-8 encoding, so ModelBytes and Model read one field in two forms.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString ModelBytes {
				get {
					const string __id = "getModelBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for Java's getOs; the cached delegate in its static field is created at most
			/// once per null check, then reused.
			/// </summary>
			static Delegate GetGetOsHandler ()
			{
				if (cb_getOs_GetOs_Ljava_lang_String_ == null)
					cb_getOs_GetOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
				return cb_getOs_GetOs_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for getOs: look up the peer without taking ownership, read Os,
			/// convert to a Java string.
			/// </summary>
			static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Os);
			}

			/// <summary>
			/// Managed-to-Java path for getOs; the same string conversion and reference release as
			/// Model apply here.
			/// </summary>
			public unsafe string Os {
				get {
					const string __id = "getOs.()Ljava/lang/String;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getOsBytes, following the same create-once-then-reuse rule as every
			/// other handler in this class.
			/// </summary>
			static Delegate GetGetOsBytesHandler ()
			{
				if (cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_ == null)
					cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsBytes);
				return cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Returns the peer's OsBytes as a new local reference; Java becomes responsible for
			/// that reference.
			/// </summary>
			static IntPtr n_GetOsBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OsBytes);
			}

			/// <summary>
			/// Byte form of the OS field, fetched from Java and wrapped as a ByteString with the
			/// local reference handed over.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsBytes {
				get {
					const string __id = "getOsBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getOsVersion; the delegate wraps n_GetOsVersion with the two-pointer,
			/// object-returning shape.
			/// </summary>
			static Delegate GetGetOsVersionHandler ()
			{
				if (cb_getOsVersion_GetOsVersion_Ljava_lang_String_ == null)
					cb_getOsVersion_GetOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersion);
				return cb_getOsVersion_GetOsVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads OsVersion from the managed peer and builds the Java string Java expects back.
			/// </summary>
			static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OsVersion);
			}

			/// <summary>
			/// Fetches the OS version text from the Java object and releases the returned local
			/// reference after conversion.
			/// </summary>
			public unsafe string OsVersion {
				get {
					const string __id = "getOsVersion.()Ljava/lang/String;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getOsVersionBytes, cached on first request like its string counterpart.
			/// </summary>
			static Delegate GetGetOsVersionBytesHandler ()
			{
				if (cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_ == null)
					cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersionBytes);
				return cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Hands the peer's OsVersionBytes back to Java as a local reference.
			/// </summary>
			static IntPtr n_GetOsVersionBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OsVersionBytes);
			}

			/// <summary>
			/// Byte form of the OS version field, wrapped as a managed ByteString.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString OsVersionBytes {
				get {
					const string __id = "getOsVersionBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getPlacementReferenceId, created lazily from n_GetPlacementReferenceId.
			/// </summary>
			static Delegate GetGetPlacementReferenceIdHandler ()
			{
				if (cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_ == null)
					cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementReferenceId);
				return cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for getPlacementReferenceId; ownership of native__this stays
			/// with Java.
			/// </summary>
			static IntPtr n_GetPlacementReferenceId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.PlacementReferenceId);
			}

			/// <summary>
			/// Reads the placement reference id text through JNI; the id
			/// "getPlacementReferenceId.()Ljava/lang/String;" means no arguments and a String
			/// result.
			/// </summary>
			public unsafe string PlacementReferenceId {
				get {
					const string __id = "getPlacementReferenceId.()Ljava/lang/String;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getPlacementReferenceIdBytes, sharing the object-returning delegate
			/// shape.
			/// </summary>
			static Delegate GetGetPlacementReferenceIdBytesHandler ()
			{
				if (cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_ == null)
					cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementReferenceIdBytes);
				return cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Returns the peer's byte form of the placement reference id as a new local reference.
			/// </summary>
			static IntPtr n_GetPlacementReferenceIdBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PlacementReferenceIdBytes);
			}

			/// <summary>
			/// Byte form of the placement reference id, returned from Java and wrapped with
			/// TransferLocalRef.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString PlacementReferenceIdBytes {
				get {
					const string __id = "getPlacementReferenceIdBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getSessionId, built once and reused for later registration requests.
			/// </summary>
			static Delegate GetGetSessionIdHandler ()
			{
				if (cb_getSessionId_GetSessionId_Ljava_lang_String_ == null)
					cb_getSessionId_GetSessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionId);
				return cb_getSessionId_GetSessionId_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads SessionId from the managed peer and converts it to a Java string for the
			/// caller.
			/// </summary>
			static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SessionId);
			}

			/// <summary>
			/// Fetches the session id from the Java object; the local string reference is released
			/// after conversion.
			/// </summary>
			public unsafe string SessionId {
				get {
					const string __id = "getSessionId.()Ljava/lang/String;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for getSessionIdBytes, created from n_GetSessionIdBytes on first use.
			/// </summary>
			static Delegate GetGetSessionIdBytesHandler ()
			{
				if (cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_ == null)
					cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionIdBytes);
				return cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_;
			}

			/// <summary>
			/// Hands the peer's SessionIdBytes to Java as a local reference it then owns.
			/// </summary>
			static IntPtr n_GetSessionIdBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SessionIdBytes);
			}

			/// <summary>
			/// Byte form of the session id, wrapped as a managed ByteString.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.ByteString SessionIdBytes {
				get {
					const string __id = "getSessionIdBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PP_I marks an int return, so this delegate returns a Java int instead of
			/// an object reference.
			/// </summary>
			static Delegate GetGetTypeValueHandler ()
			{
				if (cb_getTypeValue_GetTypeValue_I == null)
					cb_getTypeValue_GetTypeValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTypeValue);
				return cb_getTypeValue_GetTypeValue_I;
			}

			/// <summary>
			/// Primitives pass through JNI as plain values, so the peer's TypeValue is returned
			/// directly with no handle creation.
			/// </summary>
			static int n_GetTypeValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TypeValue;
			}

			/// <summary>
			/// InvokeAbstractInt32Method yields the int itself, so there is no local reference to
			/// take over or release.
			/// </summary>
			public unsafe int TypeValue {
				get {
					// In JNI signatures "I" stands for int, so this reads as getTypeValue taking
					// nothing and returning int.
					const string __id = "getTypeValue.()I";
					return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PP_J marks a long return; "J" is the JNI code for a 64-bit long.
			/// </summary>
			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue_GetValue_J == null)
					cb_getValue_GetValue_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetValue);
				return cb_getValue_GetValue_J;
			}

			/// <summary>
			/// Returns the peer's Value as is; Java long and C# long are both 64-bit signed, so
			/// every value maps exactly.
			/// </summary>
			static long n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Value;
			}

			/// <summary>
			/// InvokeAbstractInt64Method returns the 64-bit result directly, with no reference
			/// handling.
			/// </summary>
			public unsafe long Value {
				get {
					// Read as: method getValue, no parameters, returning long.
					const string __id = "getValue.()J";
					return _members_com_zenteza_ads_internal_protos_Sdk_SDKMetricOrBuilder.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}
#pragma warning restore 0169

			static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISDKMetricOrBuilderInvoker));
			static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISDKMetricOrBuilderInvoker));
			static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISDKMetricOrBuilderInvoker));

#pragma warning disable 0169
			/// <summary>
			/// Handler for the inherited protobuf-lite getDefaultInstanceForType, cached like the
			/// metric-specific handlers.
			/// </summary>
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ == null)
					cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
			}

			/// <summary>
			/// The cast selects the DefaultInstanceForType declared on IMessageLiteOrBuilder, the
			/// base interface this accessor belongs to.
			/// </summary>
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (((global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder) __this).DefaultInstanceForType);
			}

			/// <summary>
			/// Resolved through the MessageLiteOrBuilder members because Java declares this method
			/// on com/google/protobuf/MessageLiteOrBuilder, not on the metric interface.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.IMessageLite DefaultInstanceForType {
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;";
					// The result is typed as the base MessageLite interface, so callers get an
					// IMessageLite wrapper rather than a metric-specific type.
					var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PP_Z marks a boolean return; "Z" is the JNI code for boolean.
			/// </summary>
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized_IsInitialized_Z == null)
					cb_isInitialized_IsInitialized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
				return cb_isInitialized_IsInitialized_Z;
			}

			/// <summary>
			/// Reads IsInitialized through the base interface and returns the plain bool to Java.
			/// </summary>
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKMetricOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return ((global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder) __this).IsInitialized;
			}

			/// <summary>
			/// Asks the Java object whether it reports itself initialized; the boolean comes back
			/// directly with no reference to release.
			/// </summary>
			public unsafe bool IsInitialized {
				get {
					const string __id = "isInitialized.()Z";
					return _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorBatchOrBuilder']"
		[Register ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatchOrBuilder", "", "Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorBatchOrBuilderInvoker")]
		public interface ISDKErrorBatchOrBuilder : global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorBatchOrBuilder']/method[@name='getErrors' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getErrors", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "GetGetErrors_IHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorBatchOrBuilderInvoker, ComZentezaAds")]
			global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError GetErrors (int p0);

			/// <summary>
			/// The Register attribute names GetGetErrorsCountHandler on
			/// ISDKErrorBatchOrBuilderInvoker in the named assembly; the runtime calls that method
			/// to obtain the native delegate when Java invokes getErrorsCount on a managed
			/// implementation.
			/// </summary>
			int ErrorsCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorBatchOrBuilder']/method[@name='getErrorsCount' and count(parameter)=0]"
				[Register ("getErrorsCount", "()I", "GetGetErrorsCountHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorBatchOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			/// <summary>
			/// The Java signature returns java.util.List, surfaced here as IList of SDKError;
			/// GetErrors(int) reads one element by index from the same batch.
			/// </summary>
			global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> ErrorsList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='SDKErrorBatchOrBuilder']/method[@name='getErrorsList' and count(parameter)=0]"
				[Register ("getErrorsList", "()Ljava/util/List;", "GetGetErrorsListHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/ISDKErrorBatchOrBuilderInvoker, ComZentezaAds")]
				get;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='MetricBatchOrBuilder']"
		[Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatchOrBuilder", "", "Com.Zenteza.Ads.Internal.Protos.Sdk/IMetricBatchOrBuilderInvoker")]
		public interface IMetricBatchOrBuilder : global::Xamarin.Protobuf.Lite.IMessageLiteOrBuilder {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='MetricBatchOrBuilder']/method[@name='getMetrics' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getMetrics", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "GetGetMetrics_IHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/IMetricBatchOrBuilderInvoker, ComZentezaAds")]
			global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric GetMetrics (int p0);

			/// <summary>
			/// Count of metrics in the batch; binding goes through GetGetMetricsCountHandler on
			/// IMetricBatchOrBuilderInvoker, resolved by the runtime from the attribute's type and
			/// assembly string.
			/// </summary>
			int MetricsCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='MetricBatchOrBuilder']/method[@name='getMetricsCount' and count(parameter)=0]"
				[Register ("getMetricsCount", "()I", "GetGetMetricsCountHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/IMetricBatchOrBuilderInvoker, ComZentezaAds")]
				get;
			}

			/// <summary>
			/// Whole metric list, with the Java List return typed here as IList of SDKMetric;
			/// GetMetrics(int) gives single-element access to the same entries.
			/// </summary>
			global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> MetricsList {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']/interface[@name='MetricBatchOrBuilder']/method[@name='getMetricsList' and count(parameter)=0]"
				[Register ("getMetricsList", "()Ljava/util/List;", "GetGetMetricsListHandler:Com.Zenteza.Ads.Internal.Protos.Sdk/IMetricBatchOrBuilderInvoker, ComZentezaAds")]
				get;
			}
		}
	}
}
