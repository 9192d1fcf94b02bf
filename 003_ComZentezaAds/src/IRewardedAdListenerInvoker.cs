/*
 * Wraps a Java object that implements com/zenteza/ads/RewardedAdListener so managed code can call
 * its callbacks, and routes Java calls back into managed listeners. Outgoing calls go through the
 * instance methods. Each one packs its arguments' JNI handles into a stack array and invokes the
 * Java method by name and signature on the wrapped object. Incoming calls arrive at the static n_
 * methods, which the cached delegates from the handler getters expose. Each n_ method resolves the
 * Java this and its arguments to managed wrappers and calls the matching interface method. Static
 * member tables, shared by all instances, resolve the Java classes and methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Zenteza.Ads {

	/// <summary>
	/// Managed proxy for a Java object that implements com/zenteza/ads/RewardedAdListener with no
	/// managed peer of its own. Each callback is forwarded to Java by JNI, and the n_ methods
	/// receive Java calls on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenteza/ads/RewardedAdListener", DoNotGenerateAcw=true)]
	internal class IRewardedAdListenerInvoker : global::Java.Lang.Object, IRewardedAdListener {

		/// <summary>
		/// Lookup table for com/zenteza/ads/BaseAdListener. Every outgoing callback except
		/// onAdRewarded is resolved through it, so those method IDs come from that class.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_BaseAdListener = new XAPeerMembers ("com/zenteza/ads/BaseAdListener", typeof (IRewardedAdListenerInvoker));
		static readonly JniPeerMembers _members_com_zenteza_ads_FullscreenAdListener = new XAPeerMembers ("com/zenteza/ads/FullscreenAdListener", typeof (IRewardedAdListenerInvoker));
		/// <summary>
		/// Lookup table for com/zenteza/ads/RewardedAdListener, shared by all instances. It backs
		/// JniPeerMembers, both threshold properties and the onAdRewarded call.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_RewardedAdListener = new XAPeerMembers ("com/zenteza/ads/RewardedAdListener", typeof (IRewardedAdListenerInvoker));

		/// <summary>
		/// Gives the JNI class reference for RewardedAdListener from the same table, so it always
		/// matches ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_RewardedAdListener.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the RewardedAdListener table as this object's member lookup. It is hidden from
		/// the debugger and the editor because only the interop layer reads it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_RewardedAdListener; }
		}

		/// <summary>
		/// Names the Java class that the base object uses as its class boundary when resolving
		/// calls. It is kept equal to the RewardedAdListener class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_RewardedAdListener.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from the same table, which was built with
		/// typeof(IRewardedAdListenerInvoker).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_RewardedAdListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no Java object. The transfer value tells
		/// the base class whether it takes ownership of the handle or only borrows it.
		/// </summary>
		public IRewardedAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the native-callable delegate for onAdRewarded. It stays null until the handler
		/// getter first runs and is then shared by every instance.
		/// </summary>
		static Delegate? cb_onAdRewarded_OnAdRewarded_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		/// <summary>
		/// On the first call, wraps n_OnAdRewarded_Lcom_zenteza_ads_BaseAd_ with
		/// JNINativeWrapper.CreateDelegate and caches the result; later calls return the same
		/// delegate. The cast matches the delegate type to the three IntPtr parameters and void
		/// return of the n_ method.
		/// </summary>
		static Delegate GetOnAdRewarded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdRewarded_OnAdRewarded_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdRewarded_OnAdRewarded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdRewarded_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdRewarded_OnAdRewarded_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Entry point when Java calls onAdRewarded. The jnienv and native__this values come from
		/// the JNI call, and native_baseAd is the argument reference.
		/// </summary>
		static void n_OnAdRewarded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			// DoNotTransfer leaves ownership of the incoming references with the caller, so
			// resolving them to wrappers never deletes them.
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_baseAd yields null, so a Java null argument reaches the managed
			// listener as null.
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			// Calls the interface method on whatever managed object the Java this resolved to.
			__this.OnAdRewarded (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdRewarded to the wrapped Java object.
		/// </summary>
		public unsafe void OnAdRewarded (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				// One slot per Java parameter. The stack memory avoids a heap allocation and lasts
				// only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null baseAd is sent as IntPtr.Zero, which JNI reads as Java null.
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				// Resolved against RewardedAdListener by the name-and-signature string. The
				// abstract variant dispatches virtually, so the Java object's own implementation
				// runs.
				_members_com_zenteza_ads_RewardedAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdRewarded.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// Keeps baseAd reachable until the Java call returns. Without it, the wrapper
				// could be collected mid-call and its handle released while Java still reads it.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdClicked, filled lazily like the onAdRewarded one.
		/// </summary>
		static Delegate? cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once-and-reuse pattern, here wrapping
		/// n_OnAdClicked_Lcom_zenteza_ads_BaseAd_.
		/// </summary>
		static Delegate GetOnAdClicked_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdClicked_OnAdClicked_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Receives onAdClicked from Java and forwards it to the managed listener using borrowed
		/// references.
		/// </summary>
		static void n_OnAdClicked_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdClicked (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdClicked to the Java object.
		/// </summary>
		public unsafe void OnAdClicked (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				// Unlike onAdRewarded, this call is resolved against BaseAdListener's class, as
				// are all the remaining outgoing calls.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdClicked.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdEnd.
		/// </summary>
		static Delegate? cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdEnd_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdEnd_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdEnd_OnAdEnd_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdEnd; a null ad arrives as null.
		/// </summary>
		static void n_OnAdEnd_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdEnd (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends onAdEnd with the ad's handle, or IntPtr.Zero when the ad is null.
		/// </summary>
		public unsafe void OnAdEnd (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdEnd.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				// The finally block runs even if the Java call throws, so the ad stays alive for
				// the whole call in every case.
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdFailedToLoad, whose callback takes two object references.
		/// </summary>
		static Delegate? cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLL_V because the n_ method has four IntPtr parameters: env, this, ad
		/// and error.
		/// </summary>
		static Delegate GetOnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V is null)
				cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToLoad_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Receives onAdFailedToLoad from Java; both argument references are borrowed.
		/// </summary>
		static void n_OnAdFailedToLoad_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			// adError is read as a ZentezaError wrapper. A null Java reference stays null here.
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdFailedToLoad (baseAd, adError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends onAdFailedToLoad with both arguments. Either one may be null, and a null goes out
		/// as IntPtr.Zero.
		/// </summary>
		public unsafe void OnAdFailedToLoad (global::Com.Zenteza.Ads.BaseAd? baseAd, global::Com.Zenteza.Ads.ZentezaError? adError)
		{
			try {
				// Two slots, in the order of the Java signature: the ad first, then the error.
				// Swapping them would pass an error where Java expects a BaseAd.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				// ZentezaError is a Throwable on the Java side. The cast picks the Throwable
				// Handle, which is the JNI reference to pass.
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				// The signature string must list both parameter types in order; a mismatch makes
				// the method lookup fail at run time.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToLoad.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
				// Both arguments are held alive so neither handle is released before Java has read
				// it.
				global::System.GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Cached delegate for onAdFailedToPlay, which has the same two-reference shape as
		/// onAdFailedToLoad.
		/// </summary>
		static Delegate? cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		static Delegate GetOnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V is null)
				cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_);
			return cb_onAdFailedToPlay_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdFailedToPlay; a null error reference stays null, as in the
		/// load-failure path.
		/// </summary>
		static void n_OnAdFailedToPlay_Lcom_zenteza_ads_BaseAd_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd, IntPtr native_adError)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.ZentezaError? adError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_adError, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdFailedToPlay (baseAd, adError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends onAdFailedToPlay; it matches OnAdFailedToLoad except for the Java method name.
		/// </summary>
		public unsafe void OnAdFailedToPlay (global::Com.Zenteza.Ads.BaseAd? baseAd, global::Com.Zenteza.Ads.ZentezaError? adError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				// The cast to Throwable again selects the Throwable Handle as the JNI argument.
				__args [1] = new JniArgumentValue ((adError == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) adError).Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdFailedToPlay.(Lcom/zenteza/ads/BaseAd;Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
				global::System.GC.KeepAlive (adError);
			}
		}

		/// <summary>
		/// Cached delegate for onAdImpression.
		/// </summary>
		static Delegate? cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdImpression_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdImpression_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdImpression_OnAdImpression_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdImpression.
		/// </summary>
		static void n_OnAdImpression_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdImpression (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdImpression through BaseAdListener's lookup table.
		/// </summary>
		public unsafe void OnAdImpression (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdImpression.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdLeftApplication.
		/// </summary>
		static Delegate? cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdLeftApplication_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLeftApplication_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdLeftApplication.
		/// </summary>
		static void n_OnAdLeftApplication_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLeftApplication (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdLeftApplication.
		/// </summary>
		public unsafe void OnAdLeftApplication (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLeftApplication.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdLoaded.
		/// </summary>
		static Delegate? cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdLoaded_OnAdLoaded_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdLoaded.
		/// </summary>
		static void n_OnAdLoaded_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdLoaded (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdLoaded.
		/// </summary>
		public unsafe void OnAdLoaded (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdLoaded.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}

		/// <summary>
		/// Cached delegate for onAdStart.
		/// </summary>
		static Delegate? cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
#pragma warning disable 0169
		static Delegate GetOnAdStart_Lcom_zenteza_ads_BaseAd_Handler ()
		{
			if (cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V is null)
				cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdStart_Lcom_zenteza_ads_BaseAd_);
			return cb_onAdStart_OnAdStart_Lcom_zenteza_ads_BaseAd__V;
		}

		/// <summary>
		/// Java-to-managed path for onAdStart.
		/// </summary>
		static void n_OnAdStart_Lcom_zenteza_ads_BaseAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseAd)
		{
			global::Com.Zenteza.Ads.IRewardedAdListener? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.BaseAd? baseAd = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BaseAd> (native_baseAd, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdStart (baseAd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards onAdStart; the ad's handle is only read during the call and is not stored by
		/// this wrapper.
		/// </summary>
		public unsafe void OnAdStart (global::Com.Zenteza.Ads.BaseAd? baseAd)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseAd == null) ? IntPtr.Zero : baseAd.Handle);
				// Resolved by name and signature against BaseAdListener, like the other shared
				// callbacks.
				_members_com_zenteza_ads_BaseAdListener.InstanceMethods.InvokeAbstractVoidMethod ("onAdStart.(Lcom/zenteza/ads/BaseAd;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (baseAd);
			}
		}
	}
}
