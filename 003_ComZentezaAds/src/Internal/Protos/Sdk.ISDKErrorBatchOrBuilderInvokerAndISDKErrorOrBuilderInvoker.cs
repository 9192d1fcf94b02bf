/*
 * Wraps Java objects that implement two protobuf-lite accessor interfaces so managed code can read
 * their fields, and lets Java call back into managed implementations of the same interfaces. Each
 * property getter makes a JNI call. It names the Java method by name and JNI signature, invokes it
 * on the wrapped Java instance through a per-Java-type member table, and turns the returned
 * primitive or local reference into a managed value. In the other direction, each static
 * Get...Handler method lazily wraps an n_ method in a marshalling delegate and caches it in a
 * static field. That n_ method finds the managed object behind the incoming Java handle and
 * returns its property as a JNI value. The member tables and cached delegates are static, so every
 * instance of a class shares them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos;

public sealed partial class Sdk : Java.Lang.Object
{
	internal partial class ISDKErrorBatchOrBuilderInvoker : Java.Lang.Object, ISDKErrorBatchOrBuilder
	{
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for getDefaultInstanceForType on the first request and returns the
		/// stored one afterwards, so every registration request for this method gets the same
		/// delegate object.
		/// </summary>
		static Delegate GetGetDefaultInstanceForTypeHandler ()
		{
			// The field starts out null, and only that state triggers creation. After the first
			// call the check fails and the stored delegate is reused.
			if (cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ is null)
				cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
			// Returns the cached delegate whether it was just created or already present.
			return cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
		}

		/// <summary>
		/// Entry point reached from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the caller, because JNI owns the
			// arguments it passes in. The property value is then handed back as a new local
			// reference, which becomes Java's return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .DefaultInstanceForType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the default instance by calling getDefaultInstanceForType on the wrapped Java
		/// object. The type is declared nullable, unlike the non-nullable getters further down.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.IMessageLite? DefaultInstanceForType {
			get {
				// Method key in the form name.(parameters)return. Here the empty parentheses mean
				// no arguments, and Lcom/google/protobuf/MessageLite; means one object of that
				// Java type is returned.
				const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;";
				// Uses the MessageLiteOrBuilder table rather than this interface's own table,
				// because the method is declared on that protobuf interface. The null argument
				// list matches the method's empty parameter list.
				var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef passes ownership of the local reference in __rm to the lookup,
				// which releases it after finding or creating the managed wrapper, so repeated
				// reads do not pile up local references.
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the default-instance handler, here for isInitialized.
		/// </summary>
		static Delegate GetIsInitializedHandler ()
		{
			if (cb_isInitialized_IsInitialized_Z is null)
				cb_isInitialized_IsInitialized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
			return cb_isInitialized_IsInitialized_Z;
		}

		/// <summary>
		/// The result is a primitive, so it goes back to Java as a JNI boolean with no handle to
		/// create or release.
		/// </summary>
		static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed implementation behind native__this without taking ownership of
			// that reference, then reads its IsInitialized value.
			return Java.Lang.Object.GetObject<Sdk.ISDKErrorBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .IsInitialized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the wrapped Java object whether it reports itself initialized; the answer comes
		/// straight from the Java method.
		/// </summary>
		public unsafe bool IsInitialized {
			get {
				// Signature ()Z means no arguments and a Java boolean result.
				const string __id = "isInitialized.()Z";
				// Also resolved through the MessageLiteOrBuilder table, because isInitialized
				// belongs to that protobuf interface.
				var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Each XAPeerMembers pairs a JNI type name with this invoker type, and method lookups made
		/// through it are resolved against that Java type. There is one table for each interface
		/// this wrapper can stand in for.
		/// </summary>
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISDKErrorBatchOrBuilderInvoker));
		/// <summary>
		/// The table that DefaultInstanceForType and IsInitialized above call through.
		/// </summary>
		static readonly JniPeerMembers _members_com_google_protobuf_MessageLiteOrBuilder = new XAPeerMembers ("com/google/protobuf/MessageLiteOrBuilder", typeof (ISDKErrorBatchOrBuilderInvoker));
		/// <summary>
		/// The $ separates the outer class Sdk from the nested interface, as in JVM binary class
		/// names.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatchOrBuilder", typeof (ISDKErrorBatchOrBuilderInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISDKErrorBatchOrBuilderInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISDKErrorBatchOrBuilderInvoker));
	}

	[Register("com/zenteza/ads/internal/protos/Sdk$SDKErrorOrBuilder", DoNotGenerateAcw=true)]
	internal partial class ISDKErrorOrBuilderInvoker : Java.Lang.Object, ISDKErrorOrBuilder
	{
		/// <summary>
		/// Cached marshalling delegates, each null until its handler method first runs. A field
		/// name joins the Java method, the managed member and the JNI return descriptor, such as
		/// L...; for an object or J for a long.
		/// </summary>
		static Delegate? cb_getModelBytes_GetModelBytes_Lcom_google_protobuf_ByteString_;
		static Delegate? cb_getOs_GetOs_Ljava_lang_String_;
		static Delegate? cb_getOsBytes_GetOsBytes_Lcom_google_protobuf_ByteString_;
		static Delegate? cb_getOsVersion_GetOsVersion_Ljava_lang_String_;
		static Delegate? cb_getOsVersionBytes_GetOsVersionBytes_Lcom_google_protobuf_ByteString_;
		static Delegate? cb_getPlacementReferenceId_GetPlacementReferenceId_Ljava_lang_String_;
		static Delegate? cb_getPlacementReferenceIdBytes_GetPlacementReferenceIdBytes_Lcom_google_protobuf_ByteString_;
		static Delegate? cb_getReasonValue_GetReasonValue_I;
		static Delegate? cb_getSessionId_GetSessionId_Ljava_lang_String_;
		static Delegate? cb_getSessionIdBytes_GetSessionIdBytes_Lcom_google_protobuf_ByteString_;
		static Delegate? cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
		static Delegate? cb_isInitialized_IsInitialized_Z;

		/// <summary>
		/// Raw handle to the Java class of SDKErrorOrBuilder, read from the shared member table on
		/// each access rather than stored in this class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which member table this wrapper uses for its JNI calls.
		/// The attributes keep the property out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder; }
		}

		/// <summary>
		/// Reports the Java class this wrapper's bindings start at. It comes from the same member
		/// table as JniPeerMembers, so the class handle and the member lookups stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table so the two never
		/// describe different types.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes over that
		/// reference (for example TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public ISDKErrorOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Declared beside its handler instead of in the block above. Either way it is a static
		/// cache filled on first use.
		/// </summary>
		static Delegate? cb_getAt_GetAt_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that lets Java call the managed getAt
		/// implementation.
		/// </summary>
		static Delegate GetGetAtHandler ()
		{
			if (cb_getAt_GetAt_J is null)
				cb_getAt_GetAt_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAt);
			return cb_getAt_GetAt_J;
		}

		/// <summary>
		/// J in the signature is a Java long, so the value crosses JNI as a 64-bit integer with no
		/// conversion.
		/// </summary>
		static long n_GetAt (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .At;
		}
#pragma warning restore 0169

		/// <summary>
		/// Worked key: getAt.()J splits into the method name getAt, no parameters, and a Java long
		/// result. That is why the Int64 invoke call is used and __rm is returned as it is.
		/// </summary>
		public unsafe long At {
			get {
				const string __id = "getAt.()J";
				// The Abstract invoke form calls through the interface method, so the call
				// dispatches to whatever class the wrapped Java object actually has.
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getConnectionType_GetConnectionType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as above, for getConnectionType.
		/// </summary>
		static Delegate GetGetConnectionTypeHandler ()
		{
			if (cb_getConnectionType_GetConnectionType_Ljava_lang_String_ is null)
				cb_getConnectionType_GetConnectionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionType);
			return cb_getConnectionType_GetConnectionType_Ljava_lang_String_;
		}

		static IntPtr n_GetConnectionType (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed string into a new Java String and returns its local
			// reference as the Java return value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a string field by calling the Java getter and copying the result into a .NET
		/// string.
		/// </summary>
		public unsafe string ConnectionType {
			get {
				const string __id = "getConnectionType.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java characters into a .NET string and, under
				// TransferLocalRef, releases the local reference afterwards. The trailing ! only
				// silences nullable analysis and checks nothing at run time.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for getConnectionTypeBytes.
		/// </summary>
		static Delegate GetGetConnectionTypeBytesHandler ()
		{
			if (cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeBytes);
			return cb_getConnectionTypeBytes_GetConnectionTypeBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetConnectionTypeBytes (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java its own new local reference to the ByteString's Java
			// peer, so the managed object keeps its reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionTypeBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Following the protobuf convention, each ...Bytes getter returns the UTF-8 encoding of
		/// the matching string field as a ByteString, without decoding it.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString ConnectionTypeBytes {
			get {
				const string __id = "getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ByteString stays a wrapper around the Java object, so no byte array is
				// copied into managed memory here.
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getConnectionTypeDetail, created on first request.
		/// </summary>
		static Delegate GetGetConnectionTypeDetailHandler ()
		{
			if (cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_ is null)
				cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetail);
			return cb_getConnectionTypeDetail_GetConnectionTypeDetail_Ljava_lang_String_;
		}

		static IntPtr n_GetConnectionTypeDetail (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed value into a fresh Java String for the caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionTypeDetail);
		}
#pragma warning restore 0169

		/// <summary>
		/// String getter paired with ConnectionTypeDetailBytes further down.
		/// </summary>
		public unsafe string ConnectionTypeDetail {
			get {
				const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConnectionTypeDetailAndroid_GetConnectionTypeDetailAndroid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getConnectionTypeDetailAndroid, created on first request.
		/// </summary>
		static Delegate GetGetConnectionTypeDetailAndroidHandler ()
		{
			if (cb_getConnectionTypeDetailAndroid_GetConnectionTypeDetailAndroid_Ljava_lang_String_ is null)
				cb_getConnectionTypeDetailAndroid_GetConnectionTypeDetailAndroid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetailAndroid);
			return cb_getConnectionTypeDetailAndroid_GetConnectionTypeDetailAndroid_Ljava_lang_String_;
		}

		static IntPtr n_GetConnectionTypeDetailAndroid (IntPtr jnienv, IntPtr native__this)
		{
			// Same string return path as n_GetConnectionType, for this field.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionTypeDetailAndroid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads this field through getConnectionTypeDetailAndroid, with the same string copying
		/// and reference release as ConnectionType.
		/// </summary>
		public unsafe string ConnectionTypeDetailAndroid {
			get {
				const string __id = "getConnectionTypeDetailAndroid.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConnectionTypeDetailAndroidBytes_GetConnectionTypeDetailAndroidBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Bytes form of the field above.
		/// </summary>
		static Delegate GetGetConnectionTypeDetailAndroidBytesHandler ()
		{
			if (cb_getConnectionTypeDetailAndroidBytes_GetConnectionTypeDetailAndroidBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getConnectionTypeDetailAndroidBytes_GetConnectionTypeDetailAndroidBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetailAndroidBytes);
			return cb_getConnectionTypeDetailAndroidBytes_GetConnectionTypeDetailAndroidBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetConnectionTypeDetailAndroidBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionTypeDetailAndroidBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Byte form of ConnectionTypeDetailAndroid, returned as a ByteString wrapper over the Java
		/// object.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailAndroidBytes {
			get {
				const string __id = "getConnectionTypeDetailAndroidBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getConnectionTypeDetailBytes.
		/// </summary>
		static Delegate GetGetConnectionTypeDetailBytesHandler ()
		{
			if (cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionTypeDetailBytes);
			return cb_getConnectionTypeDetailBytes_GetConnectionTypeDetailBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetConnectionTypeDetailBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .ConnectionTypeDetailBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Byte form of ConnectionTypeDetail. Its Java result reference is handed over to the
		/// wrapper lookup and released there.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString ConnectionTypeDetailBytes {
			get {
				const string __id = "getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCreativeId_GetCreativeId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getCreativeId, created on first request.
		/// </summary>
		static Delegate GetGetCreativeIdHandler ()
		{
			if (cb_getCreativeId_GetCreativeId_Ljava_lang_String_ is null)
				cb_getCreativeId_GetCreativeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreativeId);
			return cb_getCreativeId_GetCreativeId_Ljava_lang_String_;
		}

		static IntPtr n_GetCreativeId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .CreativeId);
		}
#pragma warning restore 0169

		/// <summary>
		/// String field read through getCreativeId; the conversion and release are the same as for
		/// ConnectionType.
		/// </summary>
		public unsafe string CreativeId {
			get {
				const string __id = "getCreativeId.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the byte form of the creative id.
		/// </summary>
		static Delegate GetGetCreativeIdBytesHandler ()
		{
			if (cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreativeIdBytes);
			return cb_getCreativeIdBytes_GetCreativeIdBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetCreativeIdBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .CreativeIdBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// UTF-8 bytes of the CreativeId field, wrapped as a ByteString.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString CreativeIdBytes {
			get {
				const string __id = "getCreativeIdBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEventId_GetEventId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getEventId.
		/// </summary>
		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId_GetEventId_Ljava_lang_String_ is null)
				cb_getEventId_GetEventId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventId);
			return cb_getEventId_GetEventId_Ljava_lang_String_;
		}

		static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .EventId);
		}
#pragma warning restore 0169

		/// <summary>
		/// String field read through getEventId.
		/// </summary>
		public unsafe string EventId {
			get {
				const string __id = "getEventId.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getEventIdBytes.
		/// </summary>
		static Delegate GetGetEventIdBytesHandler ()
		{
			if (cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventIdBytes);
			return cb_getEventIdBytes_GetEventIdBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetEventIdBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .EventIdBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// UTF-8 bytes of the EventId field.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString EventIdBytes {
			get {
				const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getIsHbPlacement_GetIsHbPlacement_J;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getIsHbPlacement, marshalled as a 64-bit return (the _PP_J shape).
		/// </summary>
		static Delegate GetGetIsHbPlacementHandler ()
		{
			if (cb_getIsHbPlacement_GetIsHbPlacement_J is null)
				cb_getIsHbPlacement_GetIsHbPlacement_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIsHbPlacement);
			return cb_getIsHbPlacement_GetIsHbPlacement_J;
		}

		static long n_GetIsHbPlacement (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed value unchanged as a JNI long.
			return Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .IsHbPlacement;
		}
#pragma warning restore 0169

		/// <summary>
		/// The name reads like a flag, but the Java method returns J, a long, so callers get a
		/// 64-bit number rather than a bool.
		/// </summary>
		public unsafe long IsHbPlacement {
			get {
				const string __id = "getIsHbPlacement.()J";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getMake_GetMake_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getMake.
		/// </summary>
		static Delegate GetGetMakeHandler ()
		{
			if (cb_getMake_GetMake_Ljava_lang_String_ is null)
				cb_getMake_GetMake_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMake);
			return cb_getMake_GetMake_Ljava_lang_String_;
		}

		static IntPtr n_GetMake (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Make);
		}
#pragma warning restore 0169

		/// <summary>
		/// String field read through getMake.
		/// </summary>
		public unsafe string Make {
			get {
				const string __id = "getMake.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getMakeBytes.
		/// </summary>
		static Delegate GetGetMakeBytesHandler ()
		{
			if (cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMakeBytes);
			return cb_getMakeBytes_GetMakeBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetMakeBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MakeBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// UTF-8 bytes of the Make field.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString MakeBytes {
			get {
				const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMessage_GetMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getMessage.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage_GetMessage_Ljava_lang_String_ is null)
				cb_getMessage_GetMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage_GetMessage_Ljava_lang_String_;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Message);
		}
#pragma warning restore 0169

		/// <summary>
		/// String field read through getMessage. It is this interface's getter and is not linked to
		/// any .NET exception message.
		/// </summary>
		public unsafe string Message {
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMessageBytes_GetMessageBytes_Lcom_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getMessageBytes.
		/// </summary>
		static Delegate GetGetMessageBytesHandler ()
		{
			if (cb_getMessageBytes_GetMessageBytes_Lcom_google_protobuf_ByteString_ is null)
				cb_getMessageBytes_GetMessageBytes_Lcom_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageBytes);
			return cb_getMessageBytes_GetMessageBytes_Lcom_google_protobuf_ByteString_;
		}

		static IntPtr n_GetMessageBytes (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .MessageBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// UTF-8 bytes of the Message field.
		/// </summary>
		public unsafe Xamarin.Protobuf.Lite.ByteString MessageBytes {
			get {
				const string __id = "getMessageBytes.()Lcom/google/protobuf/ByteString;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getModel_GetModel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getModel. Its Bytes counterpart's field is declared in the block at
		/// the top of the class.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel_GetModel_Ljava_lang_String_ is null)
				cb_getModel_GetModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel_GetModel_Ljava_lang_String_;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Sdk.ISDKErrorOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! .Model);
		}
#pragma warning restore 0169

		/// <summary>
		/// String field read through getModel, the last getter here. It uses the same key format,
		/// ()Ljava/lang/String;, for no arguments and a String result.
		/// </summary>
		public unsafe string Model {
			get {
				const string __id = "getModel.()Ljava/lang/String;";
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
