/*
 * Wraps a Java asset downloader so C# code can create it and start or cancel downloads. Each
 * member packs its arguments into JNI argument values and dispatches by name and signature through
 * one peer-member table for the Java class. The constructor must run first, because it creates the
 * Java instance and binds its handle to this object. Download, Cancel and CancelAll then pass that
 * handle together with the handles of their arguments. All three are void, so any download outcome
 * has to reach the caller through the listener handed to Download. The nested companion type only
 * holds a handle and exposes no callable members.
 */
using Android.Runtime;

using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Downloader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader']"
	[global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/internal/downloader/AssetDownloader", DoNotGenerateAcw=true)]
	public sealed class AssetDownloader : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader {
		/// <summary>
		/// Per-class lookup table keyed by the Java class name; every call below resolves its
		/// method ID through it, so this string must match the registered Java name exactly or
		/// lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloader", typeof (AssetDownloader));

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type, so no class lookup happens per
		/// call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for, which decides where virtual dispatch stops for this sealed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer flag decides whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal AssetDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader']/constructor[@name='AssetDownloader' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.executor.ZentezaThreadPoolExecutor'] and parameter[2][@type='com.zenteza.ads.internal.util.PathProvider']]"
		[Register (".ctor", "(Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;Lcom/zenteza/ads/internal/util/PathProvider;)V", "")]
		public unsafe AssetDownloader (global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor? downloadExecutor, global::Com.Zenteza.Ads.Internal.Util.PathProvider? pathProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime is already activating this wrapper for an
			// existing Java instance, so creating a second Java object here would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null C# argument becomes a null JNI reference, so the Java constructor
				// receives null instead of the call failing on this side.
				__args [0] = new JniArgumentValue ((downloadExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadExecutor).Handle);
				__args [1] = new JniArgumentValue ((pathProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
				// Creation runs in three steps: StartCreateInstance allocates the Java object,
				// SetHandle binds it and takes over the local reference, then FinishCreateInstance
				// runs the Java constructor with the same signature and arguments; reordering them
				// would run the constructor before this wrapper owns a handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;Lcom/zenteza/ads/internal/util/PathProvider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;Lcom/zenteza/ads/internal/util/PathProvider;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers reachable until the call returns, so their
				// Java references are not released while the raw handles still sit in the argument
				// buffer.
				global::System.GC.KeepAlive (downloadExecutor);
				global::System.GC.KeepAlive (pathProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.downloader.DownloadRequest']]"
		[Register ("cancel", "(Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", "")]
		public unsafe void Cancel (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? request)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// Abstract (virtual) dispatch by name and signature, so whatever Java override of
				// cancel the object has is the one that runs; a null request is sent as a null
				// reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancel.(Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()V", "")]
		public unsafe void CancelAll ()
		{
			// The method takes no arguments, so the argument pointer is null rather than an empty
			// buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelAll.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader']/method[@name='download' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.downloader.DownloadRequest'] and parameter[2][@type='com.zenteza.ads.internal.downloader.AssetDownloadListener']]"
		[Register ("download", "(Lcom/zenteza/ads/internal/downloader/DownloadRequest;Lcom/zenteza/ads/internal/downloader/AssetDownloadListener;)V", "")]
		public unsafe void Download (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest, global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener? downloadListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((downloadRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadRequest).Handle);
				__args [1] = new JniArgumentValue ((downloadListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadListener).Handle);
				// Both handles go in signature order, request first and listener second; swapping
				// them would pass objects of the wrong Java types.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("download.(Lcom/zenteza/ads/internal/downloader/DownloadRequest;Lcom/zenteza/ads/internal/downloader/AssetDownloadListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (downloadRequest);
				global::System.GC.KeepAlive (downloadListener);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloader.Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/zenteza/ads/internal/downloader/AssetDownloader$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion's own table, keyed by the nested Java class name with its dollar-sign
			/// separator; it shadows the outer class's table inside this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloader$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
