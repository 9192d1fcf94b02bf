/*
 * Wraps a Java object that implements the Java Platform interface so managed code can read its
 * device and app state through JNI, and also lets Java read the same values from a managed
 * implementation. In the managed-to-Java direction, each getter looks up the Java method by a
 * name-and-signature string in one shared static peer-members table and invokes it on the wrapped
 * handle. The result comes back as a managed object, a string or a primitive. In the
 * Java-to-managed direction, each Java method has a pair of statics: a handler factory that caches
 * a marshalling delegate, and an n_ callback that finds the managed IPlatform behind the Java
 * this-pointer and returns its property. Instances only wrap an existing handle; this class never
 * creates a Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Platform {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/platform/Platform", DoNotGenerateAcw=true)]
	internal class IPlatformInvoker : global::Java.Lang.Object, IPlatform {

		/// <summary>
		/// One table shared by every instance and every getter in this class; it binds the Java
		/// interface name to this type and resolves methods by the id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_platform_Platform = new XAPeerMembers ("com/zenteza/ads/internal/platform/Platform", typeof (IPlatformInvoker));

		/// <summary>
		/// Raw JNI class handle of the Java interface, read from the same shared table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_platform_Platform.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_zenteza_ads_internal_platform_Platform;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_platform_Platform.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_platform_Platform.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to take
		/// ownership of that handle or leave it to the caller.
		/// </summary>
		public IPlatformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getAdvertisingInfo_GetAdvertisingInfo_Lcom_zenteza_ads_internal_model_AdvertisingInfo_;
		/// <summary>
		/// Builds the marshalling delegate only while the cached field is still null, so later
		/// calls reuse one instance; _JniMarshal_PP_L fits a callback taking the env and this
		/// pointers and returning an object reference.
		/// </summary>
		static Delegate GetGetAdvertisingInfoHandler ()
		{
			if (cb_getAdvertisingInfo_GetAdvertisingInfo_Lcom_zenteza_ads_internal_model_AdvertisingInfo_ == null)
				cb_getAdvertisingInfo_GetAdvertisingInfo_Lcom_zenteza_ads_internal_model_AdvertisingInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisingInfo);
			return cb_getAdvertisingInfo_GetAdvertisingInfo_Lcom_zenteza_ads_internal_model_AdvertisingInfo_;
		}

		/// <summary>
		/// Runs when Java calls getAdvertisingInfo on a managed implementation. It finds the
		/// managed peer without taking ownership of native__this (DoNotTransfer), then returns the
		/// property as a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAdvertisingInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AdvertisingInfo);
		}

		/// <summary>
		/// Calls getAdvertisingInfo on the wrapped Java object. TransferLocalRef hands the returned
		/// local reference to the managed wrapper, which then owns it. The ! only silences the
		/// nullable warning and performs no check.
		/// </summary>
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdvertisingInfo AdvertisingInfo {
			get {
				// Method name plus JNI signature: no parameters, returns AdvertisingInfo. It must
				// match the Java declaration exactly for the lookup to succeed.
				const string __id = "getAdvertisingInfo.()Lcom/zenteza/ads/internal/model/AdvertisingInfo;";
				try {
					// The null argument list means the Java method takes no parameters. An
					// abstract invoke dispatches virtually on the object's actual Java class.
					var __rm = _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdvertisingInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getAppSetId_GetAppSetId_Ljava_lang_String_;
		/// <summary>
		/// Same cached-delegate pattern as the other handler factories; the delegate type is chosen
		/// to match a reference-returning getter.
		/// </summary>
		static Delegate GetGetAppSetIdHandler ()
		{
			if (cb_getAppSetId_GetAppSetId_Ljava_lang_String_ == null)
				cb_getAppSetId_GetAppSetId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppSetId);
			return cb_getAppSetId_GetAppSetId_Ljava_lang_String_;
		}

		/// <summary>
		/// NewString copies the managed string into a new Java string and returns it as a local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAppSetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppSetId);
		}

		/// <summary>
		/// Unlike CarrierName and UserAgent, this string is declared nullable and has no ! after
		/// GetString.
		/// </summary>
		public unsafe string? AppSetId {
			get {
				const string __id = "getAppSetId.()Ljava/lang/String;";
				try {
					var __rm = _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the Java string into a managed one, and TransferLocalRef
					// lets it release the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getAppSetIdScope_GetAppSetIdScope_Ljava_lang_Integer_;
		static Delegate GetGetAppSetIdScopeHandler ()
		{
			if (cb_getAppSetIdScope_GetAppSetIdScope_Ljava_lang_Integer_ == null)
				cb_getAppSetIdScope_GetAppSetIdScope_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppSetIdScope);
			return cb_getAppSetIdScope_GetAppSetIdScope_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Passes the boxed Integer back to Java as a local reference rather than unboxing it to an
		/// int.
		/// </summary>
		static IntPtr n_GetAppSetIdScope (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppSetIdScope);
		}

		/// <summary>
		/// Typed as a nullable java.lang.Integer rather than int, so a null result from Java stays
		/// null instead of turning into a number.
		/// </summary>
		public unsafe global::Java.Lang.Integer? AppSetIdScope {
			get {
				const string __id = "getAppSetIdScope.()Ljava/lang/Integer;";
				try {
					var __rm = _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getCarrierName_GetCarrierName_Ljava_lang_String_;
		static Delegate GetGetCarrierNameHandler ()
		{
			if (cb_getCarrierName_GetCarrierName_Ljava_lang_String_ == null)
				cb_getCarrierName_GetCarrierName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCarrierName);
			return cb_getCarrierName_GetCarrierName_Ljava_lang_String_;
		}

		static IntPtr n_GetCarrierName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CarrierName);
		}

		/// <summary>
		/// Declared non-nullable, but the ! after GetString only suppresses the compiler warning; a
		/// null Java result is not rejected here.
		/// </summary>
		public unsafe string CarrierName {
			get {
				const string __id = "getCarrierName.()Ljava/lang/String;";
				try {
					var __rm = _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isAtLeastMinimumSDK_IsAtLeastMinimumSDK_Z;
		/// <summary>
		/// Uses the _JniMarshal_PP_Z delegate type because this callback returns a primitive
		/// boolean, not a reference.
		/// </summary>
		static Delegate GetIsAtLeastMinimumSDKHandler ()
		{
			if (cb_isAtLeastMinimumSDK_IsAtLeastMinimumSDK_Z == null)
				cb_isAtLeastMinimumSDK_IsAtLeastMinimumSDK_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAtLeastMinimumSDK);
			return cb_isAtLeastMinimumSDK_IsAtLeastMinimumSDK_Z;
		}

		/// <summary>
		/// Boolean callbacks return the value directly, so no JNI reference is created or released.
		/// </summary>
		static bool n_IsAtLeastMinimumSDK (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAtLeastMinimumSDK;
		}

		/// <summary>
		/// Z in the signature is the JNI code for boolean. InvokeAbstractBooleanMethod returns a
		/// primitive, so there is no returned reference to take over and no try block.
		/// </summary>
		public unsafe bool IsAtLeastMinimumSDK {
			get {
				const string __id = "isAtLeastMinimumSDK.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isBatterySaverEnabled_IsBatterySaverEnabled_Z;
		/// <summary>
		/// Same cached-delegate pattern, using the boolean-returning delegate type.
		/// </summary>
		static Delegate GetIsBatterySaverEnabledHandler ()
		{
			if (cb_isBatterySaverEnabled_IsBatterySaverEnabled_Z == null)
				cb_isBatterySaverEnabled_IsBatterySaverEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBatterySaverEnabled);
			return cb_isBatterySaverEnabled_IsBatterySaverEnabled_Z;
		}

		static bool n_IsBatterySaverEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBatterySaverEnabled;
		}

		/// <summary>
		/// Another no-argument boolean read through the shared table, resolved by the
		/// isBatterySaverEnabled id.
		/// </summary>
		public unsafe bool IsBatterySaverEnabled {
			get {
				const string __id = "isBatterySaverEnabled.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isSdCardPresent_IsSdCardPresent_Z;
		static Delegate GetIsSdCardPresentHandler ()
		{
			if (cb_isSdCardPresent_IsSdCardPresent_Z == null)
				cb_isSdCardPresent_IsSdCardPresent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSdCardPresent);
			return cb_isSdCardPresent_IsSdCardPresent_Z;
		}

		static bool n_IsSdCardPresent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSdCardPresent;
		}

		/// <summary>
		/// Boolean getter keyed by its own id string; a change to the Java signature must be
		/// mirrored in __id.
		/// </summary>
		public unsafe bool IsSdCardPresent {
			get {
				const string __id = "isSdCardPresent.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isSideLoaded_IsSideLoaded_Z;
		static Delegate GetIsSideLoadedHandler ()
		{
			if (cb_isSideLoaded_IsSideLoaded_Z == null)
				cb_isSideLoaded_IsSideLoaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSideLoaded);
			return cb_isSideLoaded_IsSideLoaded_Z;
		}

		static bool n_IsSideLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSideLoaded;
		}

		/// <summary>
		/// Same boolean invocation path as the other is-getters.
		/// </summary>
		public unsafe bool IsSideLoaded {
			get {
				const string __id = "isSideLoaded.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isSilentModeEnabled_IsSilentModeEnabled_Z;
		static Delegate GetIsSilentModeEnabledHandler ()
		{
			if (cb_isSilentModeEnabled_IsSilentModeEnabled_Z == null)
				cb_isSilentModeEnabled_IsSilentModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilentModeEnabled);
			return cb_isSilentModeEnabled_IsSilentModeEnabled_Z;
		}

		static bool n_IsSilentModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSilentModeEnabled;
		}

		/// <summary>
		/// Same boolean invocation path, resolved by the isSilentModeEnabled id.
		/// </summary>
		public unsafe bool IsSilentModeEnabled {
			get {
				const string __id = "isSilentModeEnabled.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_isSoundEnabled_IsSoundEnabled_Z;
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled_IsSoundEnabled_Z == null)
				cb_isSoundEnabled_IsSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSoundEnabled);
			return cb_isSoundEnabled_IsSoundEnabled_Z;
		}

		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSoundEnabled;
		}

		/// <summary>
		/// Same boolean invocation path, resolved by the isSoundEnabled id.
		/// </summary>
		public unsafe bool IsSoundEnabled {
			get {
				const string __id = "isSoundEnabled.()Z";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getUserAgent_GetUserAgent_Ljava_lang_String_;
		static Delegate GetGetUserAgentHandler ()
		{
			if (cb_getUserAgent_GetUserAgent_Ljava_lang_String_ == null)
				cb_getUserAgent_GetUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserAgent);
			return cb_getUserAgent_GetUserAgent_Ljava_lang_String_;
		}

		static IntPtr n_GetUserAgent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserAgent);
		}

		/// <summary>
		/// Non-nullable string getter; it converts and releases the returned reference the same way
		/// as CarrierName.
		/// </summary>
		public unsafe string UserAgent {
			get {
				const string __id = "getUserAgent.()Ljava/lang/String;";
				try {
					var __rm = _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// These are functions to create our native method pointer delegates
		static Delegate? cb_getVolumeLevel_GetVolumeLevel_F;
		/// <summary>
		/// Uses the float-returning delegate type _JniMarshal_PP_F, which matches n_GetVolumeLevel.
		/// </summary>
		static Delegate GetGetVolumeLevelHandler ()
		{
			if (cb_getVolumeLevel_GetVolumeLevel_F == null)
				cb_getVolumeLevel_GetVolumeLevel_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVolumeLevel);
			return cb_getVolumeLevel_GetVolumeLevel_F;
		}

		/// <summary>
		/// Returns the managed float unchanged to Java; no conversion or reference handling is
		/// needed.
		/// </summary>
		static float n_GetVolumeLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VolumeLevel;
		}

		/// <summary>
		/// F is the JNI code for float. InvokeAbstractSingleMethod maps the Java float directly to
		/// a C# float.
		/// </summary>
		public unsafe float VolumeLevel {
			get {
				const string __id = "getVolumeLevel.()F";
				return _members_com_zenteza_ads_internal_platform_Platform.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}
	}
}
