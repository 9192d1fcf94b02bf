/*
 * Lets C# call a Java object that implements the Java Downloader interface through the managed
 * IDownloader interface. It also lets Java call back into managed IDownloader code. Cancel,
 * CancelAll and Download each have two paths. The public method invokes the Java method abstractly
 * through the shared table. A static n_ method receives native calls, wraps the Java this and its
 * arguments as managed peers, and forwards to the managed implementation. Each Get...Handler
 * method creates its n_ delegate on first use and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Downloader {

	[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/Downloader", DoNotGenerateAcw=true)]
	internal class IDownloaderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader {

		static IntPtr java_class_ref {
			get {
				return _members_com_zenteza_ads_internal_downloader_Downloader.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_downloader_Downloader; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_downloader_Downloader.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_downloader_Downloader.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that implements Downloader. transfer decides whether this invoker
		/// takes ownership of handle.
		/// </summary>
		public IDownloaderInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (handle, transfer) {}


		static Delegate? cb_cancel_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards, so every
		/// later caller gets the same instance.
		/// </summary>
		static Delegate GetCancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler ()
		{
			if (cb_cancel_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V is null)
				cb_cancel_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest_);
			return cb_cancel_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;
		}

		static void n_Cancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			// DoNotTransfer is used because these handles belong to the caller of this native
			// method, so wrapping them must not release them.
			global::Com.Zenteza.Ads.Internal.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_request is wrapped as null despite the !, and that null is passed on
			// to Cancel.
			global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? request = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel (request);
		}
#pragma warning restore 0169

		public unsafe void Cancel (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? request)
		{
			const string __id = "cancel.(Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// InvokeAbstractVoidMethod dispatches on the Java object, so the class that
				// actually implements Downloader runs its own cancel.
				_members_com_zenteza_ads_internal_downloader_Downloader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed request, and with it the Java handle it holds, from being
				// collected until the Java call has returned.
				GC.KeepAlive (request);
			}
		}

		static Delegate? cb_cancelAll_CancelAll_V;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll_CancelAll_V is null)
				cb_cancelAll_CancelAll_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAll);
			return cb_cancelAll_CancelAll_V;
		}

		/// <summary>
		/// This is the entry point for Java calls to cancelAll. It resolves only this, because the
		/// method has no arguments.
		/// </summary>
		static void n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Ads.Internal.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAll ();
		}
#pragma warning restore 0169

		public unsafe void CancelAll ()
		{
			const string __id = "cancelAll.()V";
			// The method has no arguments, so null stands in for the argument array.
			_members_com_zenteza_ads_internal_downloader_Downloader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_download_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener__V;
#pragma warning disable 0169
		static Delegate GetDownload_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_Handler ()
		{
			if (cb_download_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener__V is null)
				cb_download_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_);
			return cb_download_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener__V;
		}

		static void n_Download_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloadRequest, IntPtr native_downloadListener)
		{
			// All three handles are wrapped without taking ownership, and a zero handle for the
			// request or listener arrives as null.
			global::Com.Zenteza.Ads.Internal.Downloader.IDownloader? __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IDownloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest> (native_downloadRequest, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener? downloadListener = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener> (native_downloadListener, JniHandleOwnership.DoNotTransfer)!;
			__this.Download (downloadRequest, downloadListener);
		}
#pragma warning restore 0169

		public unsafe void Download (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest, global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener? downloadListener)
		{
			const string __id = "download.(Lcom/zenteza/ads/internal/downloader/DownloadRequest;Lcom/zenteza/ads/internal/downloader/AssetDownloadListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request or a null listener is each passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((downloadRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadRequest).Handle);
				__args [1] = new JniArgumentValue ((downloadListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadListener).Handle);
				_members_com_zenteza_ads_internal_downloader_Downloader.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call finishes, because their
				// handles are what Java received.
				GC.KeepAlive (downloadRequest);
				GC.KeepAlive (downloadListener);
			}
		}

		/// <summary>
		/// This table is keyed to the Java Downloader interface but typed with IDownloaderInvoker,
		/// so ThresholdType reports IDownloaderInvoker.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_downloader_Downloader = new XAPeerMembers ("com/zenteza/ads/internal/downloader/Downloader", typeof (IDownloaderInvoker));
	}
}
