/*
 * Exposes a Java privacy-settings class to .NET through JNI, with every static member forwarding
 * to a static Java method or field looked up through the shared _members table. Getters either
 * turn the returned Java string into a .NET string, taking over its local reference, or return a
 * Java long as is. Setters pack their arguments into a stack-allocated JniArgumentValue array and
 * invoke a void Java method. No state is kept on the managed side, so each read reflects whatever
 * the Java class currently holds, and the internal constructor only wraps an existing Java object
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']"
	[global::Android.Runtime.Register ("com/zenteza/ads/ZentezaPrivacySettings", DoNotGenerateAcw=true)]
	public sealed class ZentezaPrivacySettings : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class lookup and the method and field IDs, keyed by the "name.signature"
		/// strings used below; every member routes its call through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/ZentezaPrivacySettings", typeof (ZentezaPrivacySettings));
		/// <summary>
		/// Raw JNI class handle for other binding code in this assembly; it is the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Since XAPeerMembers.JniPeerTypes are self-managed type references, the Type can never be trimmed")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table lets the base Java.Lang.Object dispatch instance calls
			// through the same cached IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Since XAPeerMembers.JniPeerTypes are self-managed type references, the Type can never be trimmed")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding stops at when resolving overridden members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Since XAPeerMembers.JniPeerTypes are self-managed type references, the Type can never be trimmed")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The transfer value tells the base class whether to take over, copy or leave the incoming
		/// reference, so the caller must pass the ownership it actually holds.
		/// </summary>
		internal ZentezaPrivacySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.ZentezaPrivacySettings? Instance {
			get {
				// Reads the static INSTANCE field on every access rather than caching a wrapper;
				// TransferLocalRef hands the field's local reference to the wrapper, and the
				// result is nullable because the Java field may hold null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaPrivacySettings> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenteza/ads/ZentezaPrivacySettings;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getCCPAStatus' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe string CCPAStatus {
			[Register ("getCCPAStatus", "()Ljava/lang/String;", "")]
			get {
				// The signature "()Ljava/lang/String;" means no arguments and a String result,
				// which is why InvokeObjectMethod is passed null for its arguments.
				const string __id = "getCCPAStatus.()Ljava/lang/String;";
			
				// GetString copies the Java string into a .NET string and frees the local
				// reference; the ! only silences the nullable warning and performs no check.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='setCCPAStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCCPAStatus", "(Z)V", "")]
		#pragma warning disable CA1416, CA1418
		public static unsafe void SetCCPAStatus (bool optIn)
		{
			const string __id = "setCCPAStatus.(Z)V";
			// The array has one slot because the signature "(Z)V" takes a single Java boolean and
			// returns nothing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a JNI jboolean to match the Z in the signature.
			__args [0] = new JniArgumentValue (optIn);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getCOPPAStatus' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe string COPPAStatus {
			[Register ("getCOPPAStatus", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as CCPAStatus: a no-argument static call whose String result is
				// converted and its local reference released.
				const string __id = "getCOPPAStatus.()Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='setCOPPAStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCOPPAStatus", "(Z)V", "")]
		#pragma warning disable CA1416, CA1418
		public static unsafe void SetCOPPAStatus (bool isUserCoppa)
		{
			const string __id = "setCOPPAStatus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single boolean argument fills the one slot that "(Z)V" requires.
			__args [0] = new JniArgumentValue (isUserCoppa);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getGDPRMessageVersion' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe string GDPRMessageVersion {
			[Register ("getGDPRMessageVersion", "()Ljava/lang/String;", "")]
			get {
				// Reads the value on each access; nothing is stored in this class.
				const string __id = "getGDPRMessageVersion.()Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getGDPRSource' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe string GDPRSource {
			[Register ("getGDPRSource", "()Ljava/lang/String;", "")]
			get {
				// Like the other string getters, a fresh Java call is made per read, so two reads
				// can differ if Java state changes in between.
				const string __id = "getGDPRSource.()Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getGDPRStatus' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe string GDPRStatus {
			[Register ("getGDPRStatus", "()Ljava/lang/String;", "")]
			get {
				// The String result is converted the same way as the other getters, so the caller
				// receives a .NET string with no JNI reference to manage.
				const string __id = "getGDPRStatus.()Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='getGDPRTimestamp' and count(parameter)=0]"
		#pragma warning disable CA1416, CA1418
		public static unsafe long GDPRTimestamp {
			[Register ("getGDPRTimestamp", "()J", "")]
			get {
				// "J" is the JNI code for a Java long, which InvokeInt64Method returns directly as
				// a .NET long with no conversion.
				const string __id = "getGDPRTimestamp.()J";
			
				return _members.StaticMethods.InvokeInt64Method (__id, null);
			}
		}
		#pragma warning restore CA1416, CA1418

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='ZentezaPrivacySettings']/method[@name='setGDPRStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setGDPRStatus", "(ZLjava/lang/String;)V", "")]
		#pragma warning disable CA1416, CA1418
		public static unsafe void SetGDPRStatus (bool optIn, string? consentMessageVersion)
		{
			const string __id = "setGDPRStatus.(ZLjava/lang/String;)V";
			// NewString creates a JNI local reference to a Java String that this method owns until
			// it is deleted in the finally block.
			IntPtr native_consentMessageVersion = JNIEnv.NewString (consentMessageVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (optIn);
				// Argument order must follow the signature, with the boolean first and the String
				// second, or the JNI call receives mismatched types.
				__args [1] = new JniArgumentValue (native_consentMessageVersion);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_consentMessageVersion);
			}
		}
		#pragma warning restore CA1416, CA1418

	}
}
