/*
 * Exposes a two-constant Java enum to C#. OptIn and OptOut each read their Java static field
 * through JNI on every access and wrap the result as a managed PrivacyConsent. Every lookup goes
 * through the single shared _members table for the class. ValueOf and Values reach the enum's
 * static Java methods. Value returns the string held by a constant, which may be null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Privacy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/privacy/PrivacyConsent", DoNotGenerateAcw=true)]
	public sealed class PrivacyConsent : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']/field[@name='OPT_IN']"
		[Register ("OPT_IN")]
		public static Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent OptIn {
			get {
				// The key is the field name joined to its JNI type descriptor. Both parts must
				// match the Java class, case included, or the lookup fails at run time.
				var __v = _members.StaticFields.GetObjectValue ("OPT_IN.Lcom/zenteza/ads/internal/privacy/PrivacyConsent;");
				// GetObject takes ownership of the local reference because of TransferLocalRef, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']/field[@name='OPT_OUT']"
		[Register ("OPT_OUT")]
		public static Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent OptOut {
			get {
				// Same pattern as OptIn; only the constant's name in the key changes.
				var __v = _members.StaticFields.GetObjectValue ("OPT_OUT.Lcom/zenteza/ads/internal/privacy/PrivacyConsent;");
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once for the type. Its path must agree with the Register attribute above the
		/// class, and every member of this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/privacy/PrivacyConsent", typeof (PrivacyConsent));

		/// <summary>
		/// Hides the inherited class_ref so that callers in this assembly get this enum's JNI class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base class route its own JNI work through this type's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class this enum's class handle, not the handle of Java.Lang.Enum.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Must describe the same binding as ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped; transfer decides whether the
		/// wrapper owns javaReference.
		/// </summary>
		internal PrivacyConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/privacy/PrivacyConsent;", "")]
		public static unsafe global::Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent ValueOf (string? value)
		{
			// This method owns the local string reference, and the finally block frees it even
			// when the Java call throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// A one-slot argument block on the stack is enough for valueOf's single String
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// For example, ValueOf("OPT_OUT") resolves to the constant OptOut reads. An
				// unmatched name makes the Java enum's valueOf throw before any wrapper is built.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/internal/privacy/PrivacyConsent;", __args);
				// The returned local reference passes to the wrapper, which becomes responsible
				// for it.
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenteza/ads/internal/privacy/PrivacyConsent;", "")]
		public static unsafe global::Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent[] Values ()
		{
			// Calls the static values() with no arguments and turns the returned Java array into a
			// managed PrivacyConsent[], handing over the array's local reference.
			return (global::Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenteza/ads/internal/privacy/PrivacyConsent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Internal.Privacy.PrivacyConsent));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='PrivacyConsent']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				// Unlike COPPA's getter, this descriptor returns java.lang.String, so the C# type
				// is string rather than a Java wrapper object.
				const string __id = "getValue.()Ljava/lang/String;";
				// A nonvirtual call targets the getValue declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed string and, through
				// TransferLocalRef, takes over its reference. A null Java string comes back as
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
