/*
 * Exposes a Java ad loader, a subclass of BaseAdLoader, to managed code. The public constructor
 * builds the Java object by passing seven dependencies as JNI handles, while the internal one only
 * wraps an existing reference. OnAdLoadReady and RequestAd forward to the Java methods of the same
 * names through the shared lookup table, so the Java implementations run.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenteza.Ads.Internal.Load {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='RealtimeAdLoader']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/RealtimeAdLoader", DoNotGenerateAcw=true)]
	public sealed class RealtimeAdLoader : global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader {
		/// <summary>
		/// Binds JNI lookups for this class to the Java name
		/// com/zenteza/ads/internal/load/RealtimeAdLoader. That name must stay in step with the
		/// Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/load/RealtimeAdLoader", typeof (RealtimeAdLoader));

		/// <summary>
		/// Raw JNI class handle; `new` hides the BaseAdLoader member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class helpers resolve members through this table, binding them to this Java
			// class rather than to BaseAdLoader.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, marks this class's level in the wrapper hierarchy for
			// Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; no Java constructor runs.
		/// </summary>
		internal RealtimeAdLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='RealtimeAdLoader']/constructor[@name='RealtimeAdLoader' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenteza.ads.internal.network.ZentezaApiClient'] and parameter[3][@type='com.zenteza.ads.internal.executor.Executors'] and parameter[4][@type='com.zenteza.ads.internal.omsdk.OMInjector'] and parameter[5][@type='com.zenteza.ads.internal.downloader.Downloader'] and parameter[6][@type='com.zenteza.ads.internal.util.PathProvider'] and parameter[7][@type='com.zenteza.ads.internal.load.AdRequest']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", "")]
		public unsafe RealtimeAdLoader (global::Android.Content.Context context, global::Com.Zenteza.Ads.Internal.Network.ZentezaApiClient zentezaApiClient, global::Com.Zenteza.Ads.Internal.Executor.IExecutors sdkExecutors, global::Com.Zenteza.Ads.Internal.Omsdk.OMInjector omInjector, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader downloader, global::Com.Zenteza.Ads.Internal.Util.PathProvider pathProvider, global::Com.Zenteza.Ads.Internal.Load.AdRequest adRequest) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object already has a handle, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven slots in the Java constructor's parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null becomes a null Java reference; a non-null value must be a
				// Java.Lang.Object, so an interface argument such as sdkExecutors or downloader
				// implemented by a plain .NET type throws InvalidCastException.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((zentezaApiClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zentezaApiClient).Handle);
				__args [2] = new JniArgumentValue ((sdkExecutors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkExecutors).Handle);
				__args [3] = new JniArgumentValue ((omInjector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) omInjector).Handle);
				__args [4] = new JniArgumentValue ((downloader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloader).Handle);
				__args [5] = new JniArgumentValue ((pathProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
				__args [6] = new JniArgumentValue ((adRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adRequest).Handle);
				// Creates the Java object for the runtime type of this, which the sealed class
				// fixes as RealtimeAdLoader; the signature string must match the Register
				// attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the local reference, and is bound before the Java
				// constructor runs in the next step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments and signature as the start
				// step.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/network/ZentezaApiClient;Lcom/zenteza/ads/internal/executor/Executors;Lcom/zenteza/ads/internal/omsdk/OMInjector;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/load/AdRequest;)V", this, __args);
			} finally {
				// Keeps each argument's wrapper alive until the JNI work is done, since only raw
				// handles were passed, including when a step throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (zentezaApiClient);
				global::System.GC.KeepAlive (sdkExecutors);
				global::System.GC.KeepAlive (omInjector);
				global::System.GC.KeepAlive (downloader);
				global::System.GC.KeepAlive (pathProvider);
				global::System.GC.KeepAlive (adRequest);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='RealtimeAdLoader']/method[@name='onAdLoadReady' and count(parameter)=0]"
		[Register ("onAdLoadReady", "()V", "")]
		public override unsafe void OnAdLoadReady ()
		{
			// Virtual dispatch on the Java object, so the Java onAdLoadReady runs.
			const string __id = "onAdLoadReady.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='RealtimeAdLoader']/method[@name='requestAd' and count(parameter)=0]"
		[Register ("requestAd", "()V", "")]
		protected override unsafe void RequestAd ()
		{
			// Same virtual dispatch for the protected requestAd; no arguments are passed.
			const string __id = "requestAd.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
#pragma warning restore 1591
