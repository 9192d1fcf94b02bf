/*
 * Wraps a Java object that implements InitializationListener so managed code can call its onError
 * and onSuccess methods. It also routes calls arriving from Java through the static n_ entry
 * points to the managed listener behind the reference. Each callback delegate is built once and
 * cached in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Zenteza.Ads;
using Java.Interop;


namespace Com.Zenteza.Ads {
	[global::Android.Runtime.Register ("com/zenteza/ads/InitializationListener", DoNotGenerateAcw=true)]
	internal class IInitializationListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.IInitializationListener {
		/// <summary>
		/// Shared JNI member table for InitializationListener, used for the class reference, both
		/// threshold values and every outgoing call.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_InitializationListener = new XAPeerMembers ("com/zenteza/ads/InitializationListener", typeof (IInitializationListenerInvoker));
		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_InitializationListener.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_InitializationListener; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_InitializationListener.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_InitializationListener.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference under the given ownership mode.
		/// </summary>
		public IInitializationListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_onError_OnError_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onError delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnError_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onError_OnError_Lcom_zenteza_ads_ZentezaError__V == null)
				cb_onError_OnError_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_zenteza_ads_ZentezaError_);
			return cb_onError_OnError_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Looks up the managed listener and error from borrowed JNI references and calls OnError;
		/// a null error stays null.
		/// </summary>
		static void n_OnError_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zentezaError)
		{
			global::Com.Zenteza.Ads.IInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.ZentezaError? zentezaError = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_zentezaError, JniHandleOwnership.DoNotTransfer);
			__this.OnError (zentezaError!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the error handle, or zero for null, and keeps the wrapper alive until Java
		/// returns.
		/// </summary>
		public unsafe void OnError (global::Com.Zenteza.Ads.ZentezaError zentezaError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) zentezaError) == null ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaError).Handle);
				_members_com_zenteza_ads_InitializationListener.InstanceMethods.InvokeAbstractVoidMethod ("onError.(Lcom/zenteza/ads/ZentezaError;)V", this, __args);
			} finally {
				GC.KeepAlive (zentezaError);
			}
		}

		static Delegate cb_onSuccess_OnSuccess_V;
#pragma warning disable 0169
		/// <summary>
		/// onSuccess takes no arguments, so its delegate uses the _JniMarshal_PP_V shape, with only
		/// the environment and this pointers.
		/// </summary>
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess_OnSuccess_V == null)
				cb_onSuccess_OnSuccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess_OnSuccess_V;
		}

		/// <summary>
		/// Resolves only the listener, since there is no argument to convert, and calls OnSuccess.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Ads.IInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.IInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No argument buffer is needed, so null is passed as the argument list.
		/// </summary>
		public unsafe void OnSuccess ()
		{
			_members_com_zenteza_ads_InitializationListener.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.()V", this, null);
		}

	}
}
