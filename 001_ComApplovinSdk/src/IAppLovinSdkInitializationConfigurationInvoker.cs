/*
 * Lets managed code read the configuration values of a Java object that implements this
 * initialization-configuration interface, and lets Java read the same values from a managed
 * implementer. Calls go two ways. Each public property calls an abstract Java method through the
 * shared peer-member table, using a name-and-descriptor string, and converts the returned
 * reference into a managed value. Each static n_ method runs when Java calls into managed code: it
 * finds the managed receiver from a borrowed handle, reads the matching property and returns a new
 * local reference or a plain boolean. The Get...Handler methods create each callback delegate on
 * first request and keep it in a static field.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk {
	/// <summary>
	/// Ties this class to the Java type named here, so that a Java object of that type reaching
	/// managed code with no other managed wrapper can be wrapped in an instance of this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinSdkInitializationConfiguration", DoNotGenerateAcw=true)]
	internal class IAppLovinSdkInitializationConfigurationInvoker : global::Java.Lang.Object, global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration {

		/// <summary>
		/// Raw JNI handle of the Java class that the peer-member table resolved from the type name
		/// it was built with.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the callback Java uses for getAdUnitIds. The first request wraps n_GetAdUnitIds
		/// with JNINativeWrapper.CreateDelegate, and each later request returns that same delegate
		/// from the static field.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetAdUnitIdsHandler ()
		{
			// The null test makes creation lazy. Storing the delegate in a static field also keeps
			// a reference to it, so it stays reachable while native code may still call through
			// it.
			if (cb_getAdUnitIds_GetAdUnitIds_Ljava_util_List_ == null)
				cb_getAdUnitIds_GetAdUnitIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdUnitIds);
			return cb_getAdUnitIds_GetAdUnitIds_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls getAdUnitIds on a managed implementer. jnienv is the JNI
		/// environment for the call, and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetAdUnitIds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver handle belongs to the JNI caller for the
			// length of the call. Taking ownership here would let managed code release a reference
			// it does not own.
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a Java list, and a new local reference to it is
			// returned, which JNI passes to the Java caller as the method result.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AdUnitIds);
		}
#pragma warning disable 0169
		/// <summary>
		/// Calls getAdUnitIds on the wrapped Java object on each read. Nothing is kept in this
		/// class between reads, so two reads can return different lists if the Java side changes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::System.Collections.Generic.IList<string> AdUnitIds {
			get {
				// The id joins the Java method name and its JNI descriptor with a dot. () means no
				// parameters, and Ljava/util/List; means a java.util.List is returned.
				const string __id = "getAdUnitIds.()Ljava/util/List;";
				// Passing null for the arguments matches the empty parameter list. The call
				// returns a JNI object reference to whatever the Java method returned.
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList<string>
				// conversion, so this method must not delete it again.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy, cached-delegate pattern as GetGetAdUnitIdsHandler, here for the
		/// isExceptionHandlerEnabled callback. A boolean-returning delegate shape is used because
		/// the Java method returns a boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetIsExceptionHandlerEnabledHandler ()
		{
			if (cb_isExceptionHandlerEnabled_IsExceptionHandlerEnabled_Z == null)
				cb_isExceptionHandlerEnabled_IsExceptionHandlerEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExceptionHandlerEnabled);
			return cb_isExceptionHandlerEnabled_IsExceptionHandlerEnabled_Z;
		}

		/// <summary>
		/// A boolean result needs no reference handling: the value goes straight back across JNI,
		/// and no local reference is created.
		/// </summary>
		static bool n_IsExceptionHandlerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExceptionHandlerEnabled;
		}
#pragma warning disable 0169
		/// <summary>
		/// Reads isExceptionHandlerEnabled from the Java object on each access. No value is held on
		/// the managed side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe bool IsExceptionHandlerEnabled {
			get {
				// In the descriptor ()Z, Z is the JNI code for boolean. That is why the boolean
				// invoke variant is used below and no handle conversion follows.
				const string __id = "isExceptionHandlerEnabled.()Z";
				return _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates the getMediationProvider callback on first request and returns the cached
		/// delegate afterwards, like the other handler getters in this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetMediationProviderHandler ()
		{
			if (cb_getMediationProvider_GetMediationProvider_Ljava_lang_String_ == null)
				cb_getMediationProvider_GetMediationProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediationProvider);
			return cb_getMediationProvider_GetMediationProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the managed MediationProvider string
		/// to Java as a Java string reference.
		/// </summary>
		static IntPtr n_GetMediationProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString builds a java.lang.String from the managed text and returns a local
			// handle to it, which becomes the method's result on the Java side.
			return JNIEnv.NewString (__this.MediationProvider);
		}
#pragma warning disable 0169
		/// <summary>
		/// Fetches getMediationProvider from the Java object and converts the returned
		/// java.lang.String into a managed string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe string MediationProvider {
			get {
				const string __id = "getMediationProvider.()Ljava/lang/String;";
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string's characters into a managed string.
				// TransferLocalRef gives it ownership of the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for getPluginVersion. It follows the same scheme, so the type holds one
		/// cached delegate per Java callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetPluginVersionHandler ()
		{
			if (cb_getPluginVersion_GetPluginVersion_Ljava_lang_String_ == null)
				cb_getPluginVersion_GetPluginVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPluginVersion);
			return cb_getPluginVersion_GetPluginVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Counterpart of n_GetMediationProvider for PluginVersion: it finds the managed receiver,
		/// reads the string and returns it as a new Java string handle.
		/// </summary>
		static IntPtr n_GetPluginVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PluginVersion);
		}
#pragma warning disable 0169
		/// <summary>
		/// Reads getPluginVersion through the peer-member table. Ownership of the returned local
		/// reference passes to the string conversion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe string PluginVersion {
			get {
				const string __id = "getPluginVersion.()Ljava/lang/String;";
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for getSdkKey. It is created lazily and cached like the others.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetSdkKeyHandler ()
		{
			if (cb_getSdkKey_GetSdkKey_Ljava_lang_String_ == null)
				cb_getSdkKey_GetSdkKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkKey);
			return cb_getSdkKey_GetSdkKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed SdkKey to a Java caller as a newly created Java string.
		/// </summary>
		static IntPtr n_GetSdkKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SdkKey);
		}
#pragma warning disable 0169
		/// <summary>
		/// Reads getSdkKey from the Java object on each access and converts the result to a managed
		/// string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe string SdkKey {
			get {
				const string __id = "getSdkKey.()Ljava/lang/String;";
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for getSegmentCollection. It uses the same delegate type as the list and
		/// string getters, because each of these callbacks takes the environment and receiver and
		/// returns one handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetSegmentCollectionHandler ()
		{
			if (cb_getSegmentCollection_GetSegmentCollection_Lcom_applovin_mediation_MaxSegmentCollection_ == null)
				cb_getSegmentCollection_GetSegmentCollection_Lcom_applovin_mediation_MaxSegmentCollection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSegmentCollection);
			return cb_getSegmentCollection_GetSegmentCollection_Lcom_applovin_mediation_MaxSegmentCollection_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the segment collection of the
		/// managed receiver.
		/// </summary>
		static IntPtr n_GetSegmentCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle takes the managed peer and returns a new local reference to
			// its Java object for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SegmentCollection);
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the segment collection as an IMaxSegmentCollection that wraps the Java object
		/// returned by getSegmentCollection.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::Com.Applovin.Mediation.IMaxSegmentCollection SegmentCollection {
			get {
				const string __id = "getSegmentCollection.()Lcom/applovin/mediation/MaxSegmentCollection;";
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject finds or creates a managed peer for the returned reference and takes
				// ownership of the local reference. The ! only silences the nullable warning and
				// performs no null check.
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Mediation.IMaxSegmentCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler getter for getTestDeviceAdvertisingIds. It follows the same lazy caching as
		/// GetGetAdUnitIdsHandler.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		static Delegate GetGetTestDeviceAdvertisingIdsHandler ()
		{
			if (cb_getTestDeviceAdvertisingIds_GetTestDeviceAdvertisingIds_Ljava_util_List_ == null)
				cb_getTestDeviceAdvertisingIds_GetTestDeviceAdvertisingIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTestDeviceAdvertisingIds);
			return cb_getTestDeviceAdvertisingIds_GetTestDeviceAdvertisingIds_Ljava_util_List_;
		}

		/// <summary>
		/// Called by Java on a managed implementer. It returns the managed list of test device ids
		/// as a Java list.
		/// </summary>
		static IntPtr n_GetTestDeviceAdvertisingIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.IAppLovinSdkInitializationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in n_GetAdUnitIds, the list is converted and a new local reference is given to
			// the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.TestDeviceAdvertisingIds);
		}
#pragma warning disable 0169
		/// <summary>
		/// Reads getTestDeviceAdvertisingIds on each access and presents the resulting Java list as
		/// IList&lt;string&gt;.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2046:'RequiresDynamicCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "Interface implementation was verified during registration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'System.Type.GetInterface(String)' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "Interface type was preserved by preserving its implementors in CreateInvoker.")]
		public unsafe global::System.Collections.Generic.IList<string> TestDeviceAdvertisingIds {
			get {
				const string __id = "getTestDeviceAdvertisingIds.()Ljava/util/List;";
				var __rm = _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is owned by the JavaList<string> conversion from
				// this point on.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegates, one per Java method. Each starts null and is assigned by its
		/// Get...Handler method the first time that handler is requested.
		/// </summary>
		static Delegate cb_getAdUnitIds_GetAdUnitIds_Ljava_util_List_;
		static Delegate cb_isExceptionHandlerEnabled_IsExceptionHandlerEnabled_Z;
		static Delegate cb_getMediationProvider_GetMediationProvider_Ljava_lang_String_;
		static Delegate cb_getPluginVersion_GetPluginVersion_Ljava_lang_String_;
		static Delegate cb_getSdkKey_GetSdkKey_Ljava_lang_String_;
		static Delegate cb_getSegmentCollection_GetSegmentCollection_Lcom_applovin_mediation_MaxSegmentCollection_;
		static Delegate cb_getTestDeviceAdvertisingIds_GetTestDeviceAdvertisingIds_Ljava_util_List_;
		/// <summary>
		/// Peer-member table for the Java interface, built once when the class is initialized.
		/// Every property above resolves its Java method through it, and the three overrides below
		/// expose it to the base class.
		/// </summary>
		static readonly JniPeerMembers _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration = new XAPeerMembers ("com/applovin/sdk/AppLovinSdkInitializationConfiguration", typeof (IAppLovinSdkInitializationConfigurationInvoker));

		/// <summary>
		/// Gives the Java.Lang.Object base this class's peer-member table, so members the base
		/// invokes resolve against the Java type named in the table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration; }
		}

		/// <summary>
		/// The Java class handle the base class uses as this instance's threshold class. It is the
		/// same handle that java_class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the peer-member table. It is this invoker class, because
		/// that type was passed to the XAPeerMembers constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_applovin_sdk_AppLovinSdkInitializationConfiguration.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base constructor whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		public IAppLovinSdkInitializationConfigurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
