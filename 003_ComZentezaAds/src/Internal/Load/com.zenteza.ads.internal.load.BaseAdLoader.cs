/*
 * Abstract managed peer for a Java ad loader built from a context, an API client, executors, an
 * injector, a downloader, a path provider and an ad request. Calls go both ways. Managed code
 * calls LoadAd, Cancel, OnAdLoadFailed and OnDownloadCompleted, which forward to the Java methods.
 * Java calls onAdLoadReady, requestAd and onDownloadCompleted through the static n_ bridges, which
 * find the managed instance and run its override. Each bridge comes from a Get...Handler method
 * named in a Register attribute and is cached in a static delegate field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Load
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/BaseAdLoader", DoNotGenerateAcw=true)]
	public abstract partial class BaseAdLoader : global::Java.Lang.Object {

			/// <summary>
			/// Java reaches this through GetOnAdLoadReadyHandler, and every concrete subclass must
			/// supply it.
			/// </summary>
			[global::Android.Runtime.Register ("onAdLoadReady", "()V", "GetOnAdLoadReadyHandler")]
		public abstract void OnAdLoadReady ();


		/// <summary>
		/// Protected and abstract; Java reaches it through GetRequestAdHandler.
		/// </summary>
		[global::Android.Runtime.Register ("requestAd", "()V", "GetRequestAdHandler")]
		protected abstract void RequestAd ();

	/// <summary>
	/// Cached bridge delegate, built on the first request and reused afterwards.
	/// </summary>
	static Delegate? cb_onAdLoadReady_OnAdLoadReady_V;
#pragma warning disable 0169
	/// <summary>
	/// The runtime calls this by the name given in the Register attribute when it registers
	/// overrides. The cast selects a native shape of environment pointer plus instance handle, with
	/// no return value.
	/// </summary>
	static Delegate GetOnAdLoadReadyHandler ()
	{
		// JNINativeWrapper.CreateDelegate wraps the bridge so a managed exception is passed back
		// to Java rather than crossing the boundary unhandled.
		if (cb_onAdLoadReady_OnAdLoadReady_V is null)
			cb_onAdLoadReady_OnAdLoadReady_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdLoadReady);
		return cb_onAdLoadReady_OnAdLoadReady_V;
	}

	static void n_OnAdLoadReady (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because Java still owns the instance reference; GetObject only finds or
		// creates the wrapper.
		global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Virtual dispatch here reaches the managed subclass's override.
		__this.OnAdLoadReady ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached bridge that lets Java calls to onDownloadCompleted reach a managed override.
	/// </summary>
	static Delegate? cb_onDownloadCompleted_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String__V;

	/// <summary>
	/// Named in the Register attribute on OnDownloadCompleted. The PPLL cast matches two object
	/// arguments after the environment and instance pointers.
	/// </summary>
	static Delegate GetOnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String_Handler ()
	{
		if (cb_onDownloadCompleted_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String__V is null)
			cb_onDownloadCompleted_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String_);
		return cb_onDownloadCompleted_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String__V;
	}

	/// <summary>
	/// Wraps both Java arguments without taking ownership, then calls the virtual method, so an
	/// override receives a request wrapper and a managed string.
	/// </summary>
	static void n_OnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_advertisementId)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.AdRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
		// A null Java string arrives as null; the ! below only hides the nullable warning.
		string? advertisementId = JNIEnv.GetString (native_advertisementId, JniHandleOwnership.DoNotTransfer);
		__this.OnDownloadCompleted (request, advertisementId!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='getAdRequest' and count(parameter)=0]"
	public unsafe global::Com.Zenteza.Ads.Internal.Load.AdRequest AdRequest {
		[global::Android.Runtime.Register ("getAdRequest", "()Lcom/zenteza/ads/internal/load/AdRequest;", "")]
		get {
			const string __id = "getAdRequest.()Lcom/zenteza/ads/internal/load/AdRequest;";
			try {
				// Calls the Java getter non-virtually and takes ownership of the returned local
				// reference; null from Java gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.AdRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='getContext' and count(parameter)=0]"
	public unsafe global::Android.Content.Context Context {
		[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
		get {
			const string __id = "getContext.()Landroid/content/Context;";
			try {
				// Same pattern, wrapping the result of Java getContext as an Android Context.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='getPathProvider' and count(parameter)=0]"
	public unsafe global::Com.Zenteza.Ads.Internal.Util.PathProvider PathProvider {
		[global::Android.Runtime.Register ("getPathProvider", "()Lcom/zenteza/ads/internal/util/PathProvider;", "")]
		get {
			const string __id = "getPathProvider.()Lcom/zenteza/ads/internal/util/PathProvider;";
			try {
				// Same pattern, for the path provider.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.PathProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='getSdkExecutors' and count(parameter)=0]"
	public unsafe global::Com.Zenteza.Ads.Internal.Executor.IExecutors SdkExecutors {
		// The JNI signature names the Java class Executors, while the managed result is the
		// interface IExecutors; GetObject returns a wrapper that implements it.
		[global::Android.Runtime.Register ("getSdkExecutors", "()Lcom/zenteza/ads/internal/executor/Executors;", "")]
		get {
			const string __id = "getSdkExecutors.()Lcom/zenteza/ads/internal/executor/Executors;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Executor.IExecutors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='getZentezaApiClient' and count(parameter)=0]"
	public unsafe global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient ZentezaApiClient {
		[global::Android.Runtime.Register ("getZentezaApiClient", "()Lcom/zenteza/ads/internal/network/ZentezaApiClient;", "")]
		get {
			const string __id = "getZentezaApiClient.()Lcom/zenteza/ads/internal/network/ZentezaApiClient;";
			try {
				// Same pattern, for the API client.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/constructor[@name='BaseAdLoader' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenteza.ads.internal.network.ZentezaApiClient'] and parameter[3][@type='com.zenteza.ads.internal.executor.Executors'] and parameter[4][@type='com.zenteza.ads.internal.omsdk.OMInjector'] and parameter[5][@type='com.zenteza.ads.internal.downloader.Downloader'] and parameter[6][@type='com.zenteza.ads.internal.util.PathProvider'] and parameter[7][@type='com.zenteza.ads.internal.load.AdRequest']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", "")]
	public unsafe BaseAdLoader (global::Android.Content.Context context, global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient zentezaApiClient, global::Com.Zenteza.Ads.Internal.Executor.IExecutors sdkExecutors, global::Com.Zenteza.Ads.Internal.Omsdk.OMInjector omInjector, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader downloader, global::Com.Zenteza.Ads.Internal.Util.PathProvider pathProvider, global::Com.Zenteza.Ads.Internal.Load.AdRequest adRequest) : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Returns at once if a Java object is already bound to this instance.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		try {
			// Seven arguments in signature order. A null value becomes a zero handle, which Java
			// sees as null. Interface arguments are cast to Java.Lang.Object, so they must be
			// backed by Java objects or the cast throws.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((zentezaApiClient == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) zentezaApiClient).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue ((sdkExecutors == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sdkExecutors).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((omInjector == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) omInjector).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue ((downloader == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) downloader).Handle);
			__args [5] = new global::Java.Interop.JniArgumentValue ((pathProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
			__args [6] = new global::Java.Interop.JniArgumentValue ((adRequest == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adRequest).Handle);
			// Passing this.GetType() lets a managed subclass get a Java object for its own type.
			// SetHandle binds the new reference before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", this, __args);
		} finally {
			// Keeps all seven wrappers reachable until the Java constructor returns.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (zentezaApiClient);
			global::System.GC.KeepAlive (sdkExecutors);
			global::System.GC.KeepAlive (omInjector);
			global::System.GC.KeepAlive (downloader);
			global::System.GC.KeepAlive (pathProvider);
			global::System.GC.KeepAlive (adRequest);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='cancel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("cancel", "()V", "")]
	public unsafe void Cancel ()
	{
		const string __id = "cancel.()V";
		try {
			// Non-virtual call into Java's cancel, so a managed subclass cannot intercept it
			// through this method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached bridge for requestAd.
	/// </summary>
	static Delegate? cb_requestAd_RequestAd_V;

	/// <summary>
	/// Same lazy creation as GetOnAdLoadReadyHandler, with the two-pointer native shape.
	/// </summary>
	static Delegate GetRequestAdHandler ()
	{
		if (cb_requestAd_RequestAd_V is null)
			cb_requestAd_RequestAd_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestAd);
		return cb_requestAd_RequestAd_V;
	}

	static void n_RequestAd (IntPtr jnienv, IntPtr native__this)
	{
		// Java entry point for requestAd: it finds the managed instance without taking the
		// reference and runs its protected override.
		global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RequestAd ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.load.AdLoaderCallback']]"
	[global::Android.Runtime.Register ("loadAd", "(Lcom/zenteza/ads/internal/load/AdLoaderCallback;)V", "")]
	public unsafe void LoadAd (global::Com.Zenteza.Ads.Internal.Load.IAdLoaderCallback adLoaderCallback)
	{
		const string __id = "loadAd.(Lcom/zenteza/ads/internal/load/AdLoaderCallback;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The callback is cast to Java.Lang.Object to get its handle, so implementations must
			// derive from it. A null callback reaches Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((adLoaderCallback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) adLoaderCallback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (adLoaderCallback);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='onAdLoadFailed' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.ZentezaError']]"
	[global::Android.Runtime.Register ("onAdLoadFailed", "(Lcom/zenteza/ads/ZentezaError;)V", "")]
	public unsafe void OnAdLoadFailed (global::Com.Zenteza.Ads.ZentezaError? error)
	{
		const string __id = "onAdLoadFailed.(Lcom/zenteza/ads/ZentezaError;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// ZentezaError is cast to Throwable to obtain its handle, so the error is a Java
			// exception type.
			__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
			// Non-virtual call; a null error is passed as a zero handle.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (error);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader']/method[@name='onDownloadCompleted' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.load.AdRequest'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onDownloadCompleted", "(Lcom/zenteza/ads/internal/load/AdRequest;Ljava/lang/String;)V", "GetOnDownloadCompleted_Lcom_zenteza_ads_internal_load_AdRequest_Ljava_lang_String_Handler")]
	public virtual unsafe void OnDownloadCompleted (global::Com.Zenteza.Ads.Internal.Load.AdRequest request, string advertisementId)
	{
		// Unlike the other forwarding methods, this one is virtual. InvokeVirtualVoidMethod picks
		// the dispatch by the instance's type, so a base call from a managed override runs Java's
		// implementation instead of looping back through the bridge.
		const string __id = "onDownloadCompleted.(Lcom/zenteza/ads/internal/load/AdRequest;Ljava/lang/String;)V";
		// The id string becomes a JNI local reference, which the finally block deletes.
		var native_advertisementId = JNIEnv.NewString (advertisementId);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_advertisementId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the string reference on every path; the request wrapper is then kept alive
			// until after the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_advertisementId);
			global::System.GC.KeepAlive (request);
		}
	}

	/// <summary>
	/// Member set for this Java class; every JNI call in BaseAdLoader resolves through it.
	/// </summary>
	private  static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/load/BaseAdLoader", typeof (global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader));
	/// <summary>
	/// Raw JNI class handle from the member set.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives base-class helpers the member set for this loader class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the bound Java class for runtime type checks.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type bound to that class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Protected so that subclasses and the invoker can wrap an existing Java reference.
	/// </summary>
	protected BaseAdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
}
