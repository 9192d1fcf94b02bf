/*
 * Exposes a Java configuration object to .NET through JNI, covering endpoints, GDPR consent text,
 * cache, session, logging and privacy switches, placements, and the cached config. Every property
 * and method finds a Java method by its name-and-signature string in the shared _members table and
 * calls it nonvirtually on the wrapped Java object. Callers get the object through Instance, which
 * reads the Java static INSTANCE field, because the only constructor is internal and only wraps an
 * existing reference. Primitives come back directly, strings through JNIEnv.GetString, and objects
 * or lists through GetObject or JavaList. No values are cached on the .NET side, so every read is
 * a fresh call into Java.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/ConfigManager", DoNotGenerateAcw=true)]
	public sealed partial class ConfigManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/field[@name='CONFIG_LAST_VALIDATE_TS_DEFAULT']"
		[Register ("CONFIG_LAST_VALIDATE_TS_DEFAULT")]
		public const long ConfigLastValidateTsDefault = -1L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static unsafe global::Com.Zenteza.Ads.Internal.ConfigManager Instance {
			// Every read of Instance goes to Java again, so it always reflects whatever INSTANCE
			// holds at that moment rather than a value stored in .NET.
			get {
				const string __id = "INSTANCE.Lcom/zenteza/ads/internal/ConfigManager;";
				// The id joins the Java field name and its JNI type descriptor. The lookup needs
				// both to match the Java field, or it fails at run time.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the managed peer take over the local reference that
				// GetObjectValue returned, so nothing else has to delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.ConfigManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "ConfigManager";

		/// <summary>
		/// The 'new' modifier hides the base class_ref, so code in this class sees the JNI class
		/// handle of this Java type rather than that of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes the base Java.Lang.Object resolve members against
			// this Java class instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class reads the threshold class and type to tell this binding's own Java
			// type apart from any managed subtype. Both come from the same _members table as every
			// call here.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered with _members, so it stays in step with
			// ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Only the runtime, or code in this assembly, builds instances, by wrapping a Java
		/// reference that already exists. The transfer flag says whether the new peer owns that
		/// handle or must duplicate it.
		/// </summary>
		internal ConfigManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per process and shared by all instances. It maps each "name.signature" id
		/// used below to a cached JNI member id, so the Java class name here must match the real
		/// Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/ConfigManager", typeof (global::Com.Zenteza.Ads.Internal.ConfigManager));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getAdsEndpoint' and count(parameter)=0]"
		public unsafe string AdsEndpoint {
			[Register ("getAdsEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAdsEndpoint.()Ljava/lang/String;";
				// The call is nonvirtual, which fits a sealed class: the Java implementation of
				// getAdsEndpoint runs directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the returned local reference into a .NET string and releases
				// that reference. The string properties below all use this same pair of steps.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getCleverCacheDiskPercentage' and count(parameter)=0]"
		public unsafe int CleverCacheDiskPercentage {
			[Register ("getCleverCacheDiskPercentage", "()I", "")]
			get {
				const string __id = "getCleverCacheDiskPercentage.()I";
				// The JNI "I" return maps straight to a C# int, so there is no reference to
				// release, unlike the string getters.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getCleverCacheDiskSize' and count(parameter)=0]"
		public unsafe long CleverCacheDiskSize {
			[Register ("getCleverCacheDiskSize", "()J", "")]
			get {
				const string __id = "getCleverCacheDiskSize.()J";
				// The "J" descriptor is a Java long, returned as a C# long without conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getConfigExtension' and count(parameter)=0]"
		public unsafe string ConfigExtension {
			[Register ("getConfigExtension", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConfigExtension.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same string path as AdsEndpoint. Only the id string tells this getter apart from
				// the other string getters, so a typo in the id would fail only when the property
				// is read.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getErrorLoggingEndpoint' and count(parameter)=0]"
		public unsafe string ErrorLoggingEndpoint {
			[Register ("getErrorLoggingEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorLoggingEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the error-logging endpoint with the same convert-and-release step used for
				// the other string getters.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRButtonAccept' and count(parameter)=0]"
		public unsafe string GDPRButtonAccept {
			[Register ("getGDPRButtonAccept", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGDPRButtonAccept.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The GDPR strings in this and the next four getters are each fetched separately.
				// Reading several of them makes several JNI round trips with no shared snapshot,
				// so values could differ if Java changes between reads.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRButtonDeny' and count(parameter)=0]"
		public unsafe string GDPRButtonDeny {
			[Register ("getGDPRButtonDeny", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGDPRButtonDeny.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRConsentMessage' and count(parameter)=0]"
		public unsafe string GDPRConsentMessage {
			[Register ("getGDPRConsentMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGDPRConsentMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the consent message from a Java string to a .NET string and releases
				// the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRConsentMessageVersion' and count(parameter)=0]"
		public unsafe string GDPRConsentMessageVersion {
			[Register ("getGDPRConsentMessageVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGDPRConsentMessageVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The consent message version is returned as a string, not a number, exactly as
				// the Java signature declares it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRConsentTitle' and count(parameter)=0]"
		public unsafe string GDPRConsentTitle {
			[Register ("getGDPRConsentTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGDPRConsentTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same convert-and-release pattern for the consent title.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getGDPRIsCountryDataProtected' and count(parameter)=0]"
		public unsafe bool GDPRIsCountryDataProtected {
			[Register ("getGDPRIsCountryDataProtected", "()Z", "")]
			get {
				const string __id = "getGDPRIsCountryDataProtected.()Z";
				// The "Z" descriptor is a Java boolean, which the runtime maps to a C# bool.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='isCacheableAssetsRequired' and count(parameter)=0]"
		public unsafe bool IsCacheableAssetsRequired {
			[Register ("isCacheableAssetsRequired", "()Z", "")]
			get {
				const string __id = "isCacheableAssetsRequired.()Z";
				// Each boolean flag is read live from Java, so callers that need a stable value
				// across several checks should read it once.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='isCleverCacheEnabled' and count(parameter)=0]"
		public unsafe bool IsCleverCacheEnabled {
			[Register ("isCleverCacheEnabled", "()Z", "")]
			get {
				const string __id = "isCleverCacheEnabled.()Z";
				// Reads the clever-cache switch. The disk size and percentage getters above are
				// separate calls and are not combined with it here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='isReportIncentivizedEnabled' and count(parameter)=0]"
		public unsafe bool IsReportIncentivizedEnabled {
			[Register ("isReportIncentivizedEnabled", "()Z", "")]
			get {
				const string __id = "isReportIncentivizedEnabled.()Z";
				// Same boolean call pattern, using its own method id.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getLogLevel' and count(parameter)=0]"
		public unsafe int LogLevel {
			[Register ("getLogLevel", "()I", "")]
			get {
				const string __id = "getLogLevel.()I";
				// Returns the Java int log level unchanged. No range check or mapping to a .NET
				// logging level is done on this side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getMetricsEnabled' and count(parameter)=0]"
		public unsafe bool MetricsEnabled {
			[Register ("getMetricsEnabled", "()Z", "")]
			get {
				const string __id = "getMetricsEnabled.()Z";
				// Named like a property getter, yet it follows the same nonvirtual boolean call as
				// the is-prefixed flags.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getMetricsEndpoint' and count(parameter)=0]"
		public unsafe string MetricsEndpoint {
			[Register ("getMetricsEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMetricsEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the metrics endpoint string, converted and released like the other
				// endpoint getters.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getMraidEndpoint' and count(parameter)=0]"
		public unsafe string MraidEndpoint {
			[Register ("getMraidEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMraidEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the MRAID endpoint string through the same path.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getMraidJsVersion' and count(parameter)=0]"
		public unsafe string MraidJsVersion {
			[Register ("getMraidJsVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMraidJsVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returned as a plain string, so callers that compare versions must parse it
				// themselves.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getRiEndpoint' and count(parameter)=0]"
		public unsafe string RiEndpoint {
			[Register ("getRiEndpoint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRiEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Reads the RI endpoint string with the same convert-and-release step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getSessionTimeout' and count(parameter)=0]"
		public unsafe long SessionTimeout {
			[Register ("getSessionTimeout", "()J", "")]
			get {
				const string __id = "getSessionTimeout.()J";
				// Returns the Java long session timeout as is. Its unit is whatever the Java side
				// uses, and no conversion happens here.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getSignalsSessionTimeout' and count(parameter)=0]"
		public unsafe long SignalsSessionTimeout {
			[Register ("getSignalsSessionTimeout", "()J", "")]
			get {
				const string __id = "getSignalsSessionTimeout.()J";
				// Separate from SessionTimeout above: it uses its own Java method and may differ
				// in value.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getTcfStatus' and count(parameter)=0]"
		public unsafe global::Com.Zenteza.Ads.Internal.Model.ConfigPayload.IABSettings.TcfStatus TcfStatus {
			[Register ("getTcfStatus", "()Lcom/zenteza/ads/internal/model/ConfigPayload$IABSettings$TcfStatus;", "")]
			get {
				// The nested type appears in JNI form with '$' separators, which must match the
				// Java class nesting exactly for the id lookup to succeed.
				const string __id = "getTcfStatus.()Lcom/zenteza/ads/internal/model/ConfigPayload$IABSettings$TcfStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject gives a managed peer of the nested TcfStatus type for the returned
				// handle and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.ConfigPayload.IABSettings.TcfStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='configLastValidatedTimestamp' and count(parameter)=0]"
		[Register ("configLastValidatedTimestamp", "()J", "")]
		public unsafe long ConfigLastValidatedTimestamp ()
		{
			const string __id = "configLastValidatedTimestamp.()J";
			// Declared as a method rather than a property because the Java name has no get prefix.
			// The result is the Java long, returned unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='fpdEnabled' and count(parameter)=0]"
		[Register ("fpdEnabled", "()Z", "")]
		public unsafe bool FpdEnabled ()
		{
			const string __id = "fpdEnabled.()Z";
			// Like the other methods without a get prefix, this is bound as a method, yet it makes
			// the same boolean call as the properties.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getCachedConfig' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.persistence.FilePreferences'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCachedConfig", "(Lcom/zenteza/ads/internal/persistence/FilePreferences;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/ConfigPayload;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.ConfigPayload GetCachedConfig (global::Com.Zenteza.Ads.Internal.Persistence.FilePreferences? filePreferences, string appId)
		{
			// The signature lists the parameters in order, FilePreferences then String. The
			// argument array below must follow the same order.
			const string __id = "getCachedConfig.(Lcom/zenteza/ads/internal/persistence/FilePreferences;Ljava/lang/String;)Lcom/zenteza/ads/internal/model/ConfigPayload;";
			// Builds a new Java string as a JNI local reference. It belongs to this method and is
			// deleted in the finally block, whether the call returns or throws.
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				// A stack-allocated array holds exactly two arguments and is freed on return. Its
				// size must match the parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null filePreferences is sent to Java as a JNI null handle, so Java decides how
				// to treat a missing preferences object.
				__args [0] = new JniArgumentValue ((filePreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filePreferences).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned ConfigPayload handle is wrapped as a managed peer that takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.ConfigPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_appId);
				// Keeps the managed wrapper reachable until the Java call is done, so its handle
				// cannot be finalized while Java still reads it.
				GC.KeepAlive (filePreferences);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='getPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPlacement", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/Placement;", "")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.Placement GetPlacement (string id)
		{
			const string __id = "getPlacement.(Ljava/lang/String;)Lcom/zenteza/ads/internal/model/Placement;";
			// The placement id is marshalled exactly as appId is in GetCachedConfig: a fresh local
			// string reference, deleted in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Only a Java string created here is passed, so no managed object needs
				// GC.KeepAlive, unlike GetCachedConfig.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='omEnabled' and count(parameter)=0]"
		[Register ("omEnabled", "()Z", "")]
		public unsafe bool OmEnabled ()
		{
			const string __id = "omEnabled.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='placements' and count(parameter)=0]"
		[Register ("placements", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Model.Placement>? Placements ()
		{
			const string __id = "placements.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Placements gives a JavaList for the returned java.util.List handle. The return type
			// is nullable, so callers must handle a null result.
			return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Model.Placement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='rtaDebuggingEnabled' and count(parameter)=0]"
		[Register ("rtaDebuggingEnabled", "()Z", "")]
		public unsafe bool RtaDebuggingEnabled ()
		{
			const string __id = "rtaDebuggingEnabled.()Z";
			// Reads the RTA debugging flag through the same nonvirtual boolean call.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='shouldDisableAdId' and count(parameter)=0]"
		[Register ("shouldDisableAdId", "()Z", "")]
		public unsafe bool ShouldDisableAdId ()
		{
			const string __id = "shouldDisableAdId.()Z";
			// The returned flag is passed through unchanged. Any use of it for the advertising id
			// happens elsewhere.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='signalsDisabled' and count(parameter)=0]"
		[Register ("signalsDisabled", "()Z", "")]
		public unsafe bool SignalsDisabled ()
		{
			const string __id = "signalsDisabled.()Z";
			// Note the negative sense: true means signals are disabled.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal']/class[@name='ConfigManager']/method[@name='updateCachedConfig' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.model.ConfigPayload'] and parameter[2][@type='com.zenteza.ads.internal.persistence.FilePreferences']]"
		[Register ("updateCachedConfig", "(Lcom/zenteza/ads/internal/model/ConfigPayload;Lcom/zenteza/ads/internal/persistence/FilePreferences;)V", "")]
		public unsafe void UpdateCachedConfig (global::Com.Zenteza.Ads.Internal.Model.ConfigPayload? config, global::Com.Zenteza.Ads.Internal.Persistence.FilePreferences? filePreferences)
		{
			// A void method whose signature takes ConfigPayload first and FilePreferences second.
			// Swapping the arguments would hand Java objects of the wrong type.
			const string __id = "updateCachedConfig.(Lcom/zenteza/ads/internal/model/ConfigPayload;Lcom/zenteza/ads/internal/persistence/FilePreferences;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments may be null, and each becomes a JNI null handle rather than
				// throwing on the .NET side.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((filePreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filePreferences).Handle);
				// There is no return value to wrap. Any Java exception surfaces through the invoke
				// call, and the finally block still runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (config);
				// Both wrappers are kept alive past the call, because the array holds only raw
				// handles and would not stop the managed objects from being collected.
				GC.KeepAlive (filePreferences);
			}
		}
	}
}
