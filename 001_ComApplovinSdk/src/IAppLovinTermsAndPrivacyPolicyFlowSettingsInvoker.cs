/*
 * Wraps a Java object that implements the terms and privacy policy flow settings interface, so
 * managed code can read and write its four settings: a debug user geography, an enabled flag and
 * two Uri values. It also routes Java calls on a managed implementer back into that implementer's
 * properties. Managed-to-Java access goes through the public property getters and setters, which
 * invoke abstract Java methods by name and JNI descriptor and convert the values on both sides.
 * Java-to-managed access goes through static n_ methods, whose delegates are built once by the
 * Get...Handler methods and then reused. Two peer-member tables are kept, and different properties
 * call through different tables.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.applovin.sdk']/interface[@name='AppLovinTermsAndPrivacyPolicyFlowSettings']"
	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinTermsAndPrivacyPolicyFlowSettings", DoNotGenerateAcw=true)]
	internal class IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker : global::Java.Lang.Object, global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings {

		/// <summary>
		/// JNI handle of the Java class resolved by the first peer-member table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached delegate for the getDebugUserGeography callback. It stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_getDebugUserGeography_GetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_;
		/// <summary>
		/// Creates the getDebugUserGeography callback delegate once and returns the cached instance
		/// on each later request.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetDebugUserGeographyHandler ()
		{
			if (cb_getDebugUserGeography_GetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_ == null)
				cb_getDebugUserGeography_GetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDebugUserGeography);
			return cb_getDebugUserGeography_GetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the managed DebugUserGeography as a
		/// new local reference to its Java object.
		/// </summary>
		static IntPtr n_GetDebugUserGeography (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle is borrowed from the JNI call, so DoNotTransfer leaves its
			// ownership with Java.
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DebugUserGeography);
		}

		/// <summary>
		/// Cached delegate for the setDebugUserGeography callback, filled on first request.
		/// </summary>
		static Delegate cb_setDebugUserGeography_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback from n_SetDebugUserGeography..., using a delegate type that
		/// takes the environment, the receiver and one object handle and returns nothing.
		/// </summary>
		static Delegate GetSetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_Handler ()
		{
			if (cb_setDebugUserGeography_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography__V == null)
				cb_setDebugUserGeography_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_);
			return cb_setDebugUserGeography_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography__V;
		}

		/// <summary>
		/// Java passes the new value as native_p0. Both it and the receiver are borrowed for the
		/// call, so neither handle is taken over here.
		/// </summary>
		static void n_SetDebugUserGeography_Lcom_applovin_sdk_AppLovinSdkConfiguration_ConsentFlowUserGeography_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming handle is turned into its managed ConsentFlowUserGeography peer before
			// assignment, so the managed setter receives an object rather than a raw handle.
			global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography p0 = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DebugUserGeography = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets or sets the debug user geography on the wrapped Java object. Each access is a JNI
		/// call resolved through the first peer-member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography DebugUserGeography {
			get {
				// The $ in the descriptor is JNI notation for a nested class:
				// ConsentFlowUserGeography is declared inside AppLovinSdkConfiguration.
				const string __id = "getDebugUserGeography.()Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;";
				var __rm = _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject finds or creates the managed peer and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkConfiguration.ConsentFlowUserGeography> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter passes the managed value's Java handle to setDebugUserGeography.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
			set {
				const string __id = "setDebugUserGeography.(Lcom/applovin/sdk/AppLovinSdkConfiguration$ConsentFlowUserGeography;)V";
				// The try/finally makes the KeepAlive below run even when the Java call throws.
				try {
					// One argument slot is allocated on the stack, which needs the unsafe context.
					// It lives only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// If value is null, the slot holds IntPtr.Zero and Java receives null.
					// Otherwise it holds the handle of the managed wrapper at this moment.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls setDebugUserGeography on this object's handle with the single
					// argument.
					_members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so its wrapper
					// cannot be finalized and its reference released while Java still uses the
					// handle copied into __args.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isEnabled callback.
		/// </summary>
		static Delegate cb_isEnabled_IsEnabled_Z;
		/// <summary>
		/// Creates the isEnabled callback with a boolean-returning delegate type, once, then reuses
		/// it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled_IsEnabled_Z == null)
				cb_isEnabled_IsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled_IsEnabled_Z;
		}

		/// <summary>
		/// Called by Java on a managed implementer. The boolean Enabled value returns directly,
		/// with no reference created.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

		/// <summary>
		/// Cached delegate for the setEnabled callback.
		/// </summary>
		static Delegate cb_setEnabled_SetEnabled_Z_V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setEnabled callback, whose delegate type takes the environment, the receiver
		/// and a boolean and returns nothing.
		/// </summary>
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_SetEnabled_Z_V == null)
				cb_setEnabled_SetEnabled_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_SetEnabled_Z_V;
		}

		/// <summary>
		/// p0 arrives as a plain bool, so only the receiver needs a managed lookup.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets or sets the enabled flag on the wrapped Java object, through the second peer-member
		/// table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe bool Enabled {
			get {
				// Descriptor ()Z: no parameters and a boolean result, which is read with the
				// boolean invoke variant.
				const string __id = "isEnabled.()Z";
				return _members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			// The setter passes the flag by value to setEnabled.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
			set {
				// Descriptor (Z)V: one boolean parameter and no return value.
				const string __id = "setEnabled.(Z)V";
				// A bool carries no object handle, so this setter has no try/finally or KeepAlive,
				// unlike the object-valued setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getPrivacyPolicyUri callback.
		/// </summary>
		static Delegate cb_getPrivacyPolicyUri_GetPrivacyPolicyUri_Landroid_net_Uri_;
		/// <summary>
		/// Creates the getPrivacyPolicyUri callback on first request and reuses it afterwards.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetPrivacyPolicyUriHandler ()
		{
			if (cb_getPrivacyPolicyUri_GetPrivacyPolicyUri_Landroid_net_Uri_ == null)
				cb_getPrivacyPolicyUri_GetPrivacyPolicyUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyPolicyUri);
			return cb_getPrivacyPolicyUri_GetPrivacyPolicyUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the managed PrivacyPolicyUri as a
		/// new local reference to its Java Uri.
		/// </summary>
		static IntPtr n_GetPrivacyPolicyUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PrivacyPolicyUri);
		}

		/// <summary>
		/// Cached delegate for the setPrivacyPolicyUri callback.
		/// </summary>
		static Delegate cb_setPrivacyPolicyUri_SetPrivacyPolicyUri_Landroid_net_Uri__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setPrivacyPolicyUri callback, which takes one object handle and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetPrivacyPolicyUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setPrivacyPolicyUri_SetPrivacyPolicyUri_Landroid_net_Uri__V == null)
				cb_setPrivacyPolicyUri_SetPrivacyPolicyUri_Landroid_net_Uri__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrivacyPolicyUri_Landroid_net_Uri_);
			return cb_setPrivacyPolicyUri_SetPrivacyPolicyUri_Landroid_net_Uri__V;
		}

		/// <summary>
		/// Converts the borrowed Uri handle from Java into its managed peer and stores it through
		/// the managed setter.
		/// </summary>
		static void n_SetPrivacyPolicyUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Android.Net.Uri wraps android.net.Uri, so GetObject yields the managed peer for the
			// incoming handle without taking ownership of it.
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PrivacyPolicyUri = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets or sets the privacy policy Uri on the wrapped Java object, through the second
		/// peer-member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::Android.Net.Uri PrivacyPolicyUri {
			get {
				// Landroid/net/Uri; is the JNI descriptor for android.net.Uri. The empty
				// parentheses mean the getter takes no arguments.
				const string __id = "getPrivacyPolicyUri.()Landroid/net/Uri;";
				var __rm = _members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to GetObject, which finds or
				// creates the Uri wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter passes the Uri's handle to setPrivacyPolicyUri and keeps the Uri alive
			// until the call returns.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
			set {
				// Descriptor (Landroid/net/Uri;)V: one Uri parameter and no result.
				const string __id = "setPrivacyPolicyUri.(Landroid/net/Uri;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri becomes IntPtr.Zero, which Java sees as null. A non-null Uri
					// contributes its current handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Runs after the Java call, even on an exception, so the Uri wrapper outlives
					// the use of its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTermsOfServiceUri callback.
		/// </summary>
		static Delegate cb_getTermsOfServiceUri_GetTermsOfServiceUri_Landroid_net_Uri_;
		/// <summary>
		/// Creates the getTermsOfServiceUri callback once and returns the stored delegate on later
		/// requests.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetTermsOfServiceUriHandler ()
		{
			if (cb_getTermsOfServiceUri_GetTermsOfServiceUri_Landroid_net_Uri_ == null)
				cb_getTermsOfServiceUri_GetTermsOfServiceUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTermsOfServiceUri);
			return cb_getTermsOfServiceUri_GetTermsOfServiceUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the managed TermsOfServiceUri as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetTermsOfServiceUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a fresh local reference to the Uri's Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.TermsOfServiceUri);
		}

		/// <summary>
		/// Cached delegate for the setTermsOfServiceUri callback.
		/// </summary>
		static Delegate cb_setTermsOfServiceUri_SetTermsOfServiceUri_Landroid_net_Uri__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setTermsOfServiceUri callback with the same one-handle, void-returning
		/// delegate type as the other object setters.
		/// </summary>
		static Delegate GetSetTermsOfServiceUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setTermsOfServiceUri_SetTermsOfServiceUri_Landroid_net_Uri__V == null)
				cb_setTermsOfServiceUri_SetTermsOfServiceUri_Landroid_net_Uri__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTermsOfServiceUri_Landroid_net_Uri_);
			return cb_setTermsOfServiceUri_SetTermsOfServiceUri_Landroid_net_Uri__V;
		}

		/// <summary>
		/// Both handles are borrowed from Java. The argument is converted to a managed Uri before
		/// being assigned to the managed receiver.
		/// </summary>
		static void n_SetTermsOfServiceUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinTermsAndPrivacyPolicyFlowSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TermsOfServiceUri = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets or sets the terms of service Uri on the wrapped Java object, through the second
		/// peer-member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::Android.Net.Uri TermsOfServiceUri {
			get {
				// The getter has no parameters and returns an android.net.Uri, converted below by
				// GetObject.
				const string __id = "getTermsOfServiceUri.()Landroid/net/Uri;";
				var __rm = _members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter passes the Uri's handle to setTermsOfServiceUri and keeps the Uri alive
			// until the call returns.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
			set {
				// Descriptor for a method that takes one android.net.Uri and returns void.
				const string __id = "setTermsOfServiceUri.(Landroid/net/Uri;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with the other object setters, null maps to IntPtr.Zero and reaches Java
					// as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_applovin_sdk_AppLovinTermsFlowSettings.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Uri wrapper reachable until setTermsOfServiceUri has finished with
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Peer-member table for the Java type named in the class's Register attribute.
		/// DebugUserGeography resolves its calls here, and the three overrides below expose this
		/// table to the base class.
		/// </summary>
		static readonly JniPeerMembers _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings = new XAPeerMembers ("com/applovin/sdk/AppLovinTermsAndPrivacyPolicyFlowSettings", typeof (IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker));
		/// <summary>
		/// Second peer-member table, built once under a different Java type name. The Enabled,
		/// PrivacyPolicyUri and TermsOfServiceUri accessors resolve their Java methods through it
		/// rather than through the table above.
		/// </summary>
		static readonly JniPeerMembers _members_com_applovin_sdk_AppLovinTermsFlowSettings = new XAPeerMembers ("com/applovin/sdk/AppLovinTermsFlowSettings", typeof (IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker));

		/// <summary>
		/// Gives the Java.Lang.Object base the first peer-member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings; }
		}

		/// <summary>
		/// Java class handle the base class uses as the threshold class for this instance, taken
		/// from the first table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type stored in the first table, which is this invoker class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_applovin_sdk_AppLovinTermsAndPrivacyPolicyFlowSettings.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer decides whether this wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		public IAppLovinTermsAndPrivacyPolicyFlowSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
