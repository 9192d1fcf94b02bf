/*
 * Bridges two Java types of the ad library into .NET through JNI. IAdLoaderCallbackInvoker wraps a
 * Java AdLoaderCallback so managed code can call its onFailure and onSuccess, and its static n_
 * methods turn Java calls back into calls on a managed IAdLoaderCallback. DefaultAdLoader wraps
 * the Java DefaultAdLoader: its public constructor builds the Java object from seven
 * collaborators, and OnAdLoadReady and RequestAd call the Java methods by name and signature. Each
 * type keeps one static JniPeerMembers that resolves its Java class and methods, shared by all its
 * instances.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Load {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type; it only
	/// wraps Java objects that already exist.
	/// </summary>
	[Register ("com/zenteza/ads/internal/load/AdLoaderCallback", DoNotGenerateAcw=true)]
	internal class IAdLoaderCallbackInvoker : global::Java.Lang.Object, IAdLoaderCallback {

		/// <summary>
		/// Built once per type from the JNI class name; every method lookup in OnFailure and
		/// OnSuccess goes through this shared instance.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_load_AdLoaderCallback = new XAPeerMembers ("com/zenteza/ads/internal/load/AdLoaderCallback", typeof (IAdLoaderCallbackInvoker));

		/// <summary>
		/// Returns the JNI handle of the AdLoaderCallback class, taken from the shared peer
		/// members.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_internal_load_AdLoaderCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_load_AdLoaderCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_load_AdLoaderCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_load_AdLoaderCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference in handle or leaves it with the caller.
		/// </summary>
		public IAdLoaderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Stays null until the first request for the onFailure handler, then holds the one
		/// delegate reused for later registrations.
		/// </summary>
		static Delegate? cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that serves as the native implementation of onFailure, creating it
		/// on first use only.
		/// </summary>
		static Delegate GetOnFailure_Lcom_zenteza_ads_ZentezaError_Handler ()
		{
			if (cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V is null)
				cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_zenteza_ads_ZentezaError_);
			return cb_onFailure_OnFailure_Lcom_zenteza_ads_ZentezaError__V;
		}

		/// <summary>
		/// Runs when Java calls onFailure: finds the managed object behind native__this, wraps the
		/// error handle without taking ownership, then calls the managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lcom_zenteza_ads_ZentezaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Load.IAdLoaderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var error = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.ZentezaError> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (error);
		}
#pragma warning restore 0169

		public unsafe void OnFailure (global::Com.Zenteza.Ads.ZentezaError? error)
		{
			const string __id = "onFailure.(Lcom/zenteza/ads/ZentezaError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error goes to Java as a zero handle, that is Java null; the cast to
				// Throwable shows ZentezaError is bound as a Java Throwable.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// The method is found by the name-and-signature string in __id and called
				// virtually on the Java object.
				_members_com_zenteza_ads_internal_load_AdLoaderCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the error wrapper, and so its Java reference, from being collected before
				// the JNI call returns.
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Same lazy caching as the onFailure delegate, for onSuccess.
		/// </summary>
		static Delegate? cb_onSuccess_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload__V;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_zenteza_ads_internal_model_AdPayload_Handler ()
		{
			if (cb_onSuccess_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload__V is null)
				cb_onSuccess_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload_);
			return cb_onSuccess_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload__V;
		}

		/// <summary>
		/// Mirror of the onFailure callback path: wraps the AdPayload handle without taking
		/// ownership and passes it to the managed OnSuccess.
		/// </summary>
		static void n_OnSuccess_Lcom_zenteza_ads_internal_model_AdPayload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisement)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Load.IAdLoaderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var advertisement = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdPayload> (native_advertisement, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (advertisement);
		}
#pragma warning restore 0169

		public unsafe void OnSuccess (global::Com.Zenteza.Ads.Internal.Model.AdPayload advertisement)
		{
			const string __id = "onSuccess.(Lcom/zenteza/ads/internal/model/AdPayload;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is not declared nullable, yet a null still maps to a zero handle
				// and reaches Java as null.
				__args [0] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				_members_com_zenteza_ads_internal_load_AdLoaderCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (advertisement);
			}
		}

	}

	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/DefaultAdLoader", DoNotGenerateAcw=true)]
	public sealed partial class DefaultAdLoader : global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader {
		/// <summary>
		/// Hides the base class_ref with new so this type reports the DefaultAdLoader Java class
		/// rather than BaseAdLoader.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java DefaultAdLoader that already exists, instead of
		/// creating a new one.
		/// </summary>
		internal DefaultAdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static field initializers run before any of the properties above can be read, so the
		/// declaration order here is harmless.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/load/DefaultAdLoader", typeof (DefaultAdLoader));

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", "")]
		public unsafe DefaultAdLoader (global::Android.Content.Context? context, global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient? zentezaApiClient, global::Com.Zenteza.Ads.Internal.Executor.IExecutors? sdkExecutors, global::Com.Zenteza.Ads.Internal.Omsdk.OMInjector? omInjector, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader? downloader, global::Com.Zenteza.Ads.Internal.Util.PathProvider? pathProvider, global::Com.Zenteza.Ads.Internal.Load.AdRequest? adRequest) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle; if a Java peer is nevertheless attached by now,
			// the Java constructor is not run a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The seven arguments must follow the order of the JNI signature; each null
				// becomes a zero handle, i.e. Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((zentezaApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaApiClient).Handle);
				__args [2] = new JniArgumentValue ((sdkExecutors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkExecutors).Handle);
				__args [3] = new JniArgumentValue ((omInjector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) omInjector).Handle);
				__args [4] = new JniArgumentValue ((downloader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloader).Handle);
				__args [5] = new JniArgumentValue ((pathProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
				__args [6] = new JniArgumentValue ((adRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adRequest).Handle);
				// Creating the object takes three ordered steps: StartCreateInstance makes the
				// Java object, SetHandle gives this wrapper the local reference to own, and
				// FinishCreateInstance runs once the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", this, __args);
			} finally {
				// Each argument wrapper is kept alive until construction ends so its Java
				// reference stays valid during the JNI calls.
				GC.KeepAlive (context);
				GC.KeepAlive (zentezaApiClient);
				GC.KeepAlive (sdkExecutors);
				GC.KeepAlive (omInjector);
				GC.KeepAlive (downloader);
				GC.KeepAlive (pathProvider);
				GC.KeepAlive (adRequest);
			}
		}

		[global::Android.Runtime.Register ("onAdLoadReady", "()V", "")]
		public override unsafe void OnAdLoadReady ()
		{
			// onAdLoadReady takes no arguments, so a null argument pointer is passed.
			const string __id = "onAdLoadReady.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("requestAd", "()V", "")]
		protected override unsafe void RequestAd ()
		{
			// Calls the Java requestAd virtually; being protected, it is reached from the loader's
			// own flow rather than from outside callers.
			const string __id = "requestAd.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
