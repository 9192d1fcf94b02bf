using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']"
	[Register ("com/zenteza/ads/BaseAdListener", "", "Com.Zenteza.Ads.IBaseAdListenerInvoker")]
	public partial interface IBaseAdListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdClicked']"
		[Register ("onAdClicked", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdClicked (BaseAd baseAd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdEnd']"
		[Register ("onAdEnd", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdEnd (BaseAd baseAd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdFailedToLoad']"
		[Register ("onAdFailedToLoad", "(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", "GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdFailedToPlay']"
		[Register ("onAdFailedToPlay", "(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", "GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdImpression']"
		[Register ("onAdImpression", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdImpression (BaseAd baseAd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdLeftApplication']"
		[Register ("onAdLeftApplication", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdLeftApplication (BaseAd baseAd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdLoaded']"
		[Register ("onAdLoaded", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdLoaded (BaseAd baseAd);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BaseAdListener']/method[@name='onAdStart']"
		[Register ("onAdStart", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IBaseAdListenerInvoker, ZentezaSDK")]
		void OnAdStart (BaseAd baseAd);
	}

	[Register ("com/zenteza/ads/BaseAdListener", DoNotGenerateAcw=true)]
	internal class IBaseAdListenerInvoker : global::Java.Lang.Object, IBaseAdListener {
		static readonly JniPeerMembers _members_com_zenteza_ads_BaseAdListener = new XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (IBaseAdListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_BaseAdListener.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_BaseAdListener; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_BaseAdListener.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members_com_zenteza_ads_BaseAdListener.ManagedPeerType; }
		}

		public IBaseAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdClicked_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdClicked (baseAd);
		}

		public unsafe void OnAdClicked (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		static Delegate? cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdEnd_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdEnd (baseAd);
		}

		public unsafe void OnAdEnd (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdEnd.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		static Delegate? cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;

		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_));
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			var adError = global::Java.Lang.Object.GetObject<ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			listener.OnAdFailedToLoad (baseAd, adError);
		}

		public unsafe void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue (adError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		static Delegate? cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;

		static Delegate GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_));
			return cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			var adError = global::Java.Lang.Object.GetObject<ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			listener.OnAdFailedToPlay (baseAd, adError);
		}

		public unsafe void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue (adError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		static Delegate? cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdImpression_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdImpression (baseAd);
		}

		public unsafe void OnAdImpression (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdImpression.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		static Delegate? cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdLeftApplication (baseAd);
		}

		public unsafe void OnAdLeftApplication (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLeftApplication.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		static Delegate? cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdLoaded (baseAd);
		}

		public unsafe void OnAdLoaded (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}

		static Delegate? cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;

		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdStart_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IBaseAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			listener.OnAdStart (baseAd);
		}

		public unsafe void OnAdStart (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				GC.KeepAlive (baseAd);
			}
		}
	}
}
