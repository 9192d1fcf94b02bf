/*
 * Wraps a Java object that implements com/zenteza/ads/NativeAdListener, and carries the entry
 * points through which Java reaches a managed INativeAdListener. Calls go both ways. Each public
 * On* method packs its arguments into JNI values and invokes the matching abstract Java method on
 * the wrapped handle. Each static n_* method takes raw JNI handles, wraps them as managed objects
 * and forwards them to the managed listener's method of the same name. The n_* methods are handed
 * out as delegates that the Get*Handler methods build on first request and cache in static fields
 * shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']"
	[Register ("com/zenteza/ads/NativeAdListener", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
	internal class INativeAdListenerInvoker : global::Java.Lang.Object, INativeAdListener, global::Com.Zenteza.Ads.IBaseAdListener {

		/// <summary>
		/// Member table for com/zenteza/ads/BaseAdListener, shared by all instances. Every outgoing
		/// On* call looks up its Java method through this table, not through the NativeAdListener
		/// one.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_BaseAdListener = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (INativeAdListenerInvoker));

		/// <summary>
		/// Member table for com/zenteza/ads/NativeAdListener. It supplies this peer's identity:
		/// java_class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_NativeAdListener = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/NativeAdListener", typeof (INativeAdListenerInvoker));

		/// <summary>
		/// JNI class handle of NativeAdListener, read from the peer type held in its member table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_NativeAdListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Reports the NativeAdListener table as this peer's members, even though the method
			// calls below resolve against the BaseAdListener table.
			get { return _members_com_zenteza_ads_NativeAdListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle and managed type both come from the same NativeAdListener table, so the
			// two threshold values always describe the same Java type.
			get { return _members_com_zenteza_ads_NativeAdListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_NativeAdListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener and creates no Java object; transfer tells the base
		/// class how to treat the incoming JNI reference.
		/// </summary>
		public INativeAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed onAdClicked path. It stays null until the first
		/// handler request and is then reused by every instance.
		/// </summary>
		static Delegate cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call. The cast to
		/// _JniMarshal_PPL_V fixes its shape: env pointer, receiver handle, one object handle, void
		/// return.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-side entry for onAdClicked. jnienv is the calling thread's JNI environment,
		/// native__this the Java listener and native_baseAd the ad, which may be a null handle.
		/// </summary>
		static void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			// DoNotTransfer leaves the caller's JNI references with the caller, so the wrapping
			// neither adopts nor frees them; the ! only silences the nullable check and does not
			// test the value.
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java ad arrives here as a null BaseAd and is passed on unchanged.
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whatever managed type implements
			// INativeAdListener receives the event.
			__this.OnAdClicked (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdClicked (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			// try/finally makes the KeepAlive below run even when the Java call throws.
			try {
				// One argument slot on the stack, matching the single BaseAd parameter; it is
				// released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null baseAd becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// The name and JNI signature select the Java method: "(Lcom/zenteza/ads/BaseAd;)V"
				// means one BaseAd argument and a void return. The abstract-method invoke
				// dispatches on the Java object's own class.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps the managed BaseAd reachable until the Java call has returned, so its
				// handle is not released while Java is still using it.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdEnd, built and reused in the same way as the onAdClicked one.
		/// </summary>
		static Delegate cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the onAdClicked handler, with the same one-object, void-return
		/// shape.
		/// </summary>
		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-side entry for onAdEnd; it converts the ad handle and forwards it to the managed
		/// listener's OnAdEnd.
		/// </summary>
		static void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdEnd' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdEnd (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Calls Java onAdEnd with the one-BaseAd, void signature, resolved through the
				// BaseAdListener table.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdEnd.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdFailedToLoad, the first callback in this class that carries two
		/// object handles.
		/// </summary>
		static Delegate cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPLL_V gives four pointer-sized parameters: env, receiver, ad
		/// handle and error handle.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Java-side entry for onAdFailedToLoad. The ad and the error arrive as separate handles,
		/// in the same order as the Java signature.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// Unlike baseAd, adError is declared non-nullable. The ! does not check the value, so
			// a null Java error still reaches the listener as null.
			global::Com.Zenteza.Ads.ZentezaError adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both values in Java parameter order: ad first, error second.
			__this.OnAdFailedToLoad (baseAd, adError);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdFailedToLoad' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.BaseAd'] and parameter[2][@type='com.zenteza.ads.ZentezaError']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdFailedToLoad (global::Com.Zenteza.Ads.BaseAd? baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			try {
				// Two slots in the order required by the signature: slot 0 holds the ad, slot 1
				// the error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// The error's handle is read through Java.Lang.Throwable, the base that
				// ZentezaError derives from.
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				// Signature with two object arguments (BaseAd, then ZentezaError) and a void
				// return, resolved through the BaseAdListener table.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the call ends; each KeepAlive covers only
				// its own object.
				global::System.GC.KeepAlive (baseAd);
				global::System.GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Cached delegate for onAdFailedToPlay, with the same two-handle shape as
		/// onAdFailedToLoad.
		/// </summary>
		static Delegate cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		static Delegate GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Java-side entry for onAdFailedToPlay; the ad may be null, and the error is wrapped
		/// without a null check.
		/// </summary>
		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Ads.ZentezaError adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdFailedToPlay (baseAd, adError);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdFailedToPlay' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.BaseAd'] and parameter[2][@type='com.zenteza.ads.ZentezaError']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdFailedToPlay (global::Com.Zenteza.Ads.BaseAd? baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Example: OnAdFailedToPlay(null, err) fills slot 0 with IntPtr.Zero and slot 1
				// with err's handle, so Java receives (null, err).
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				// Same argument layout as onAdFailedToLoad; only the Java method name differs.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
				global::System.GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Cached delegate for onAdImpression, using the one-object shape.
		/// </summary>
		static Delegate cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdImpression_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-side entry for onAdImpression; it forwards the possibly null ad to the managed
		/// listener.
		/// </summary>
		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdImpression (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdImpression' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdImpression (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Calls Java onAdImpression through the BaseAdListener table with the one-BaseAd,
				// void signature.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdImpression.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdLeftApplication.
		/// </summary>
		static Delegate cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-side entry for onAdLeftApplication, handled like the other single-ad callbacks.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdLeftApplication' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdLeftApplication (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Calls Java onAdLeftApplication; a null ad goes out as a null handle.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLeftApplication.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdLoaded.
		/// </summary>
		static Delegate cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped ad to the managed OnAdLoaded; ownership of the incoming reference
			// stays with Java.
			__this.OnAdLoaded (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdLoaded (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Calls Java onAdLoaded with the single-BaseAd signature.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdStart, the last of the eight event callbacks wired in this
		/// class.
		/// </summary>
		static Delegate cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.INativeAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.INativeAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// Forwards onAdStart from Java to the managed listener.
			__this.OnAdStart (baseAd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']/method[@name='onAdStart' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:Cannot override a method that does not have trim-compatible signatures. Either add the appropriate trim-based annotations and keep it virtual, or make it non-virtual.", Justification = "Interface default methods are not Trim-compatible")]
		public unsafe void OnAdStart (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// Calls Java onAdStart through the BaseAdListener table.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps the ad alive until onAdStart has returned on the Java side.
				global::System.GC.KeepAlive (baseAd);
			}
		}

	}
}
