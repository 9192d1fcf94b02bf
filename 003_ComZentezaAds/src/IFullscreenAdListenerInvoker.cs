/*
 * Bridges the Java FullscreenAdListener interface and its managed IFullscreenAdListener
 * counterpart in both directions for eight ad events. Calls coming from Java arrive at the static
 * n_ methods. These turn the raw JNI handles into managed peers and forward to the interface
 * method on the managed object behind the Java reference. Calls made from managed code go through
 * the public methods, which pack arguments into JNI values and invoke the abstract Java method on
 * the wrapped reference. Each event keeps one static delegate, built on first request by its
 * Get...Handler method and then reused. All instances share the two static JniPeerMembers tables.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Zenteza.Ads;
using Java.Interop;


namespace Com.Zenteza.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='FullscreenAdListener']"
	[global::Android.Runtime.Register ("com/zenteza/ads/FullscreenAdListener", DoNotGenerateAcw=true)]
	internal class IFullscreenAdListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.IFullscreenAdListener {
		/// <summary>
		/// Method table for BaseAdListener. Every outgoing call in this class resolves its Java
		/// method here, by name plus JNI signature, rather than on FullscreenAdListener.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_BaseAdListener = new XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (IFullscreenAdListenerInvoker));
		/// <summary>
		/// Method table for FullscreenAdListener itself; it supplies the class reference, the
		/// JniPeerMembers override and both threshold values below.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_FullscreenAdListener = new XAPeerMembers ("com/zenteza/ads/FullscreenAdListener", typeof (IFullscreenAdListenerInvoker));

		/// <summary>
		/// Raw JNI handle of the FullscreenAdListener class, read from the shared member table each
		/// time rather than stored.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_FullscreenAdListener.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_FullscreenAdListener; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report FullscreenAdListener as the Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_FullscreenAdListener.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_FullscreenAdListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference; transfer decides whether this wrapper takes
		/// ownership of the handle or leaves it with the caller.
		/// </summary>
		public IFullscreenAdListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached JNI callback for onAdClicked; it stays null until the first handler request.
		/// </summary>
		static Delegate cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		/// <summary>
		/// The first call builds the delegate around n_OnAdClicked through JNINativeWrapper, and
		/// later calls return that same instance. The _JniMarshal_PPL_V cast fixes the native
		/// shape: environment and this pointers plus one object reference, returning void.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

#pragma warning disable 0169
		/// <summary>
		/// Entry point for Java's onAdClicked. DoNotTransfer leaves the JNI references with the
		/// caller, so these lookups neither take nor release them.
		/// </summary>
		static unsafe void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument comes back as null and is passed on unchanged; the ! only
			// silences the nullable warning, it adds no check.
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends onAdClicked to the wrapped Java object.
		/// </summary>
		public unsafe void OnAdClicked (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				// One-slot argument buffer on the stack, released automatically when the method
				// returns, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ad is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps the ad wrapper reachable until the Java call has returned, so its handle
				// cannot be released mid-call; the finally block applies this even when the call
				// throws.
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// onAdEnd uses the same three pieces as onAdClicked: a cached delegate, an incoming n_
		/// entry point and an outgoing call through the BaseAdListener table.
		/// </summary>
		static Delegate cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

#pragma warning disable 0169
		/// <summary>
		/// Resolves the managed listener and ad from borrowed JNI handles, then dispatches OnAdEnd
		/// on the listener.
		/// </summary>
		static unsafe void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdEnd (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onAdEnd with the ad handle, or zero for a null ad; the ad stays alive
		/// across the call.
		/// </summary>
		public unsafe void OnAdEnd (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdEnd.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached callback for the two-argument onAdFailedToLoad event.
		/// </summary>
		static Delegate cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Casts to _JniMarshal_PPLL_V because the Java method takes two object references, the ad
		/// and the error, after the environment and this pointers.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Converts the ad and error references independently, so either one may reach the listener
		/// as null while the other is set.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToLoad (baseAd!, adError!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs ad and error into a two-slot buffer in the order of the Java signature: ad at
		/// index 0, error at index 1. Swapping them would hand Java objects of the wrong types for
		/// the declared parameters.
		/// </summary>
		public unsafe void OnAdFailedToLoad (global::Com.Zenteza.Ads.BaseAd baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) adError) == null ? IntPtr.Zero : ((global::Java.Lang.Object) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call completes, even if it throws.
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Same two-argument scheme as onAdFailedToLoad, here for onAdFailedToPlay.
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
		/// Borrows both references, converts them to managed wrappers and calls OnAdFailedToPlay on
		/// the listener.
		/// </summary>
		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFailedToPlay (baseAd!, adError!);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature string passed below must match the Java declaration exactly, since the
		/// method is found by name plus signature.
		/// </summary>
		public unsafe void OnAdFailedToPlay (global::Com.Zenteza.Ads.BaseAd baseAd, global::Com.Zenteza.Ads.ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) adError) == null ? IntPtr.Zero : ((global::Java.Lang.Object) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Cached callback for onAdImpression, created on first request.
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
		/// Incoming onAdImpression from Java: borrowed handles become managed objects, then the
		/// listener's OnAdImpression runs.
		/// </summary>
		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdImpression (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing onAdImpression; a null ad becomes a zero handle and the wrapper is kept alive
		/// until Java returns.
		/// </summary>
		public unsafe void OnAdImpression (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdImpression.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached callback for onAdLeftApplication, created on first request.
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
		/// Incoming onAdLeftApplication: resolves the listener and ad without taking ownership,
		/// then dispatches.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLeftApplication (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing onAdLeftApplication through the BaseAdListener method table.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLeftApplication.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached callback for onAdLoaded, created on first request.
		/// </summary>
		static Delegate cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Incoming onAdLoaded: resolves the listener and ad from borrowed handles, then
		/// dispatches.
		/// </summary>
		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing onAdLoaded, passing the ad handle or zero.
		/// </summary>
		public unsafe void OnAdLoaded (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached callback for onAdStart, the last of the eight events.
		/// </summary>
		static Delegate cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Incoming onAdStart: resolves the listener and ad from borrowed handles, then dispatches.
		/// </summary>
		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IFullscreenAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IFullscreenAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStart (baseAd!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing onAdStart; the single argument follows the same null-to-zero rule as the other
		/// one-argument events.
		/// </summary>
		public unsafe void OnAdStart (global::Com.Zenteza.Ads.BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) baseAd) == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Holds the ad wrapper until after the Java call returns.
				GC.KeepAlive (baseAd);
			}
		}

	}
}
