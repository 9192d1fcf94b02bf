/*
 * Wraps the Java class com/zenteza/ads/internal/model/Cookie for managed code, holding a reference
 * to a Java object rather than managed state. Every JNI lookup goes through the single static
 * _members table: class_ref and ThresholdClass return its class handle, ThresholdType its managed
 * type, and Instance reads the Java static INSTANCE field through it. The string constants mirror
 * Java fields of the same names but need no JNI call, because C# copies const values into calling
 * code at compile time. Managed code gets an object from Instance, since the only constructor is
 * internal.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zenteza.Ads.Internal.Model {
	/// <summary>
	/// DoNotGenerateAcw=true stops an Android callable wrapper from being emitted, because the Java
	/// class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/model/Cookie", DoNotGenerateAcw=true)]
	public sealed class Cookie : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members, the same value ThresholdClass
				// returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes inherited member lookups resolve against
			// Cookie instead of Java.Lang.Object.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares against this class and ThresholdType to decide how to
			// dispatch calls into Java for this binding level.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports Cookie as the managed type bound at this level.
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='CCPA_CONSENT_STATUS']"
		[Register ("CCPA_CONSENT_STATUS")]
		public const string CcpaConsentStatus = (string) "ccpa_status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='CONFIG_APP_ID']"
		[Register ("CONFIG_APP_ID")]
		public const string ConfigAppId = (string) "config_app_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='CONFIG_EXTENSION']"
		[Register ("CONFIG_EXTENSION")]
		public const string ConfigExtension = (string) "config_extension";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='CONFIG_RESPONSE']"
		[Register ("CONFIG_RESPONSE")]
		public const string ConfigResponse = (string) "config_response";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='CONFIG_UPDATE_TIME']"
		[Register ("CONFIG_UPDATE_TIME")]
		public const string ConfigUpdateTime = (string) "config_update_time";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='COPPA_DISABLE_AD_ID']"
		[Register ("COPPA_DISABLE_AD_ID")]
		public const string CoppaDisableAdId = (string) "disable_ad_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='COPPA_STATUS_KEY']"
		[Register ("COPPA_STATUS_KEY")]
		public const string CoppaStatusKey = (string) "is_coppa";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='GDPR_CONSENT_MESSAGE_VERSION']"
		[Register ("GDPR_CONSENT_MESSAGE_VERSION")]
		public const string GdprConsentMessageVersion = (string) "gdpr_message_version";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='GDPR_CONSENT_SOURCE']"
		[Register ("GDPR_CONSENT_SOURCE")]
		public const string GdprConsentSource = (string) "gdpr_source";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='GDPR_CONSENT_STATUS']"
		[Register ("GDPR_CONSENT_STATUS")]
		public const string GdprConsentStatus = (string) "gdpr_status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='GDPR_CONSENT_TIMESTAMP']"
		[Register ("GDPR_CONSENT_TIMESTAMP")]
		public const string GdprConsentTimestamp = (string) "gdpr_timestamp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='IABTCF_GDPR_APPLIES']"
		[Register ("IABTCF_GDPR_APPLIES")]
		public const string IabtcfGdprApplies = (string) "IABTCF_gdprApplies";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='IABTCF_TC_STRING']"
		[Register ("IABTCF_TC_STRING")]
		public const string IabtcfTcString = (string) "IABTCF_TCString";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='IS_PLAY_SERVICE_AVAILABLE']"
		[Register ("IS_PLAY_SERVICE_AVAILABLE")]
		public const string IsPlayServiceAvailable = (string) "isPlaySvcAvailable";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.model']/class[@name='Cookie']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.Internal.Model.Cookie Instance {
			get {
				// The id joins the field name and its JNI type signature with a dot, the
				// "name.signature" form that StaticFields expects.
				const string __id = "INSTANCE.Lcom/zenteza/ads/internal/model/Cookie;";
				// The field is read again on every access with nothing cached, so each get makes a
				// fresh JNI call and returns a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which releases it once
				// it has found or created the managed wrapper. A null Java field yields a zero
				// handle and therefore null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.Cookie> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The static initializer runs before any static member is first used, so class_ref and
		/// Instance always find this table ready.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/model/Cookie", typeof (Cookie));
		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer tells the base
		/// whether to take over, copy or leave the handle.
		/// </summary>
		internal Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
