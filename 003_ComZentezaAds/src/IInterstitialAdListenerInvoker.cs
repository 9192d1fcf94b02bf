/*
 * Lets managed code and Java code call each other through the Java interstitial ad listener
 * interface. Managed calls such as OnAdLoaded put the raw JNI handles of their arguments into a
 * small stack array and invoke the matching abstract Java method on the wrapped object. Calls
 * coming from Java arrive at the static n_ methods, which look up the managed listener and ad
 * wrappers and forward the call to the managed interface method. Each Get...Handler method builds
 * the delegate for its n_ method on first request and keeps it in a static field, so later
 * requests return the same delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper class is produced for this type, so it only
	/// wraps Java objects that already exist.
	/// </summary>
	[Register ("com/zenteza/ads/InterstitialAdListener", DoNotGenerateAcw = true)]
	internal class IInterstitialAdListenerInvoker : global::Java.Lang.Object, IInterstitialAdListener, IFullscreenAdListener, IBaseAdListener
	{
		/// <summary>
		/// Each field looks up methods and types by their JNI class name for one interface in the
		/// listener hierarchy; every outgoing call below resolves its method through the
		/// BaseAdListener entry, where the callbacks are declared.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_BaseAdListener = new XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (IInterstitialAdListenerInvoker));
		static readonly JniPeerMembers _members_com_zenteza_ads_FullscreenAdListener = new XAPeerMembers ("com/zenteza/ads/FullscreenAdListener", typeof (IInterstitialAdListenerInvoker));
		static readonly JniPeerMembers _members_com_zenteza_ads_InterstitialAdListener = new XAPeerMembers ("com/zenteza/ads/InterstitialAdListener", typeof (IInterstitialAdListenerInvoker));

		/// <summary>
		/// These fields hold the delegates handed to the runtime for incoming Java calls; they
		/// start null and are filled by the matching Get...Handler method.
		/// </summary>
		static Delegate cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		static Delegate cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		static Delegate cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		static Delegate cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		static Delegate cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		static Delegate cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		static Delegate cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		static Delegate cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;

		/// <summary>
		/// Gives the JNI class handle of the interstitial listener interface, taken from the same
		/// peer members that JniPeerMembers returns.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_InterstitialAdListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// The runtime uses these members for this wrapper, so type and method lookups are tied
			// to the interstitial listener class.
			get { return _members_com_zenteza_ads_InterstitialAdListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the interstitial listener's Java class as the class that binds to this
			// wrapper, matching java_class_ref.
			get { return _members_com_zenteza_ads_InterstitialAdListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// The managed counterpart of that class, read from the same peer members, so both
			// threshold values describe one type.
			get { return _members_com_zenteza_ads_InterstitialAdListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the JNI reference or must leave it to its owner.
		/// </summary>
		public IInterstitialAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Creates the onAdClicked delegate only when the field is still null; the same pattern
		/// repeats for each callback below.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so an exception thrown in
			// managed code does not pass straight back into the Java frame.
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdClicked_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java calls this with its environment pointer, the listener object and the ad argument as
		/// raw handles.
		/// </summary>
		static void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			// DoNotTransfer is used because the caller owns these handles; the wrappers only
			// borrow them for the length of the call.
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdClicked (baseAd);
		}

		/// <summary>
		/// A null baseAd is passed as IntPtr.Zero, which Java receives as null.
		/// </summary>
		public unsafe void OnAdClicked (BaseAd baseAd)
		{
			try {
				// A single slot matches the one BaseAd parameter in the method descriptor below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// The descriptor joins the Java method name and its JNI signature with a dot;
				// L...; names an object type and the trailing V means a void return.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so collection
				// cannot release the Java reference while its raw handle is still being used.
				GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Same lazy creation, here for the onAdEnd callback.
		/// </summary>
		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdEnd_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Forwards Java's onAdEnd to the managed listener through the base listener interface.
		/// </summary>
		static void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdEnd (baseAd);
		}

		/// <summary>
		/// Marshals one ad handle and calls the abstract Java onAdEnd.
		/// </summary>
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

		/// <summary>
		/// The PPLL delegate shape carries two object handles after the environment and this
		/// pointers, one for the ad and one for the error.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_));
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Both handles are wrapped without taking ownership before the managed OnAdFailedToLoad is
		/// called.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			// The error handle becomes a ZentezaError wrapper so the managed listener receives a
			// typed error object.
			var adError = global::Java.Lang.Object.GetObject<ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdFailedToLoad (baseAd, adError);
		}

		/// <summary>
		/// The ad or the error can each be null on its own; each one is sent as IntPtr.Zero
		/// independently.
		/// </summary>
		public unsafe void OnAdFailedToLoad (BaseAd baseAd, ZentezaError adError)
		{
			try {
				// The array has two slots, matching the (BaseAd, ZentezaError) descriptor on the
				// call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				// The handle is read through Throwable because ZentezaError derives from it on the
				// managed side.
				__args [1] = new JniArgumentValue (adError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the call returns, because each of their handles
				// is in the argument array.
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Delegate for onAdFailedToPlay, which has the same two-handle shape as onAdFailedToLoad.
		/// </summary>
		static Delegate GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_));
			return cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Wraps the ad and error handles as borrowed references and forwards them to
		/// OnAdFailedToPlay.
		/// </summary>
		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			var adError = global::Java.Lang.Object.GetObject<ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdFailedToPlay (baseAd, adError);
		}

		/// <summary>
		/// Sends the ad and error handles to the Java onAdFailedToPlay in the order the descriptor
		/// gives.
		/// </summary>
		public unsafe void OnAdFailedToPlay (BaseAd baseAd, ZentezaError adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				__args [1] = new JniArgumentValue (adError == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				// Keeps both wrappers alive for the duration of the JNI call.
				GC.KeepAlive (baseAd);
				GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Lazy delegate creation for the onAdImpression callback.
		/// </summary>
		static Delegate GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdImpression_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Forwards Java's onAdImpression to the managed listener.
		/// </summary>
		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdImpression (baseAd);
		}

		/// <summary>
		/// Single-handle call to the abstract Java onAdImpression.
		/// </summary>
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

		/// <summary>
		/// Lazy delegate creation for the onAdLeftApplication callback.
		/// </summary>
		static Delegate GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Forwards Java's onAdLeftApplication to the managed listener.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdLeftApplication (baseAd);
		}

		/// <summary>
		/// Single-handle call to the abstract Java onAdLeftApplication.
		/// </summary>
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

		/// <summary>
		/// Lazy delegate creation for the onAdLoaded callback.
		/// </summary>
		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Forwards Java's onAdLoaded to the managed listener.
		/// </summary>
		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdLoaded (baseAd);
		}

		/// <summary>
		/// Single-handle call to the abstract Java onAdLoaded.
		/// </summary>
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

		/// <summary>
		/// Lazy delegate creation for the onAdStart callback, the last of the eight cached
		/// delegates.
		/// </summary>
		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V == null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdStart_Lcom_zenteza_ads_BaseAd_));
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Forwards Java's onAdStart to the managed listener through the base listener interface.
		/// </summary>
		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			var listener = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseAd = global::Java.Lang.Object.GetObject<BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer);
			((IBaseAdListener) listener).OnAdStart (baseAd);
		}

		/// <summary>
		/// Single-handle call to the abstract Java onAdStart, resolved through the BaseAdListener
		/// peer members like the other seven calls.
		/// </summary>
		public unsafe void OnAdStart (BaseAd baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (baseAd == null ? IntPtr.Zero : ((global::Java.Lang.Object) baseAd).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps baseAd alive until the Java call has finished reading its handle.
				GC.KeepAlive (baseAd);
			}
		}
	}
}
