/*
 * Bridges the download listener in both directions. When Java calls onError or onSuccess on a
 * listener implemented in C#, the static n_ methods turn the raw handles into wrappers and call
 * the C# interface method. When C# holds a Java listener, OnError and OnSuccess call into Java
 * with the argument handles. The handler getters build the marshaling delegates named in the
 * interface's Register attributes; the first callback creates each one and later callbacks reuse
 * it.
 */
using Android.Runtime;

using Java.Interop;
using System;

namespace Com.Zenteza.Ads.Internal.Downloader {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='AssetDownloadListener']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener", DoNotGenerateAcw=true)]
	internal class IAssetDownloadListenerInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener {
		/// <summary>
		/// Lookup table for the Java listener interface; every outgoing call and the class handle
		/// come from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_zenteza_ads_internal_downloader_AssetDownloadListener = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener", typeof (IAssetDownloadListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java listener object so C# can call it through the
		/// interface.
		/// </summary>
		public IAssetDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Cached delegate for incoming onError calls; it stays null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate? cb_onError_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;


		/// <summary>
		/// Named by string in the interface's Register attribute, so the runtime finds it by that
		/// exact name; renaming it breaks the onError callback.
		/// </summary>
		static Delegate GetOnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler ()
		{
			if (cb_onError_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V == null)
				cb_onError_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest_);
			return cb_onError_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;
		}

		/// <summary>
		/// All handles are borrowed (DoNotTransfer): the Java caller keeps ownership, so these
		/// wrappers must not release them.
		/// </summary>
		static void n_OnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error, IntPtr native_downloadRequest)
		{
			global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null error handle yields null despite the !, and that null is passed on to
			// OnError.
			global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError? error = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError> (native_error, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest> (native_downloadRequest, JniHandleOwnership.DoNotTransfer)!;
			// Calls the C# implementation found from the this handle, with both arguments already
			// wrapped.
			__this.OnError (error, downloadRequest);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='AssetDownloadListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.downloader.AssetDownloadListener.DownloadError'] and parameter[2][@type='com.zenteza.ads.internal.downloader.DownloadRequest']]"
		public unsafe void OnError (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError? error, global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				__args [1] = new JniArgumentValue ((downloadRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadRequest).Handle);
				// Abstract dispatch by name and signature, so the Java listener's own onError
				// runs.
				_members_com_zenteza_ads_internal_downloader_AssetDownloadListener.InstanceMethods.InvokeAbstractVoidMethod ("onError.(Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until Java returns, so their references stay valid
				// during the call.
				global::System.GC.KeepAlive (error);
				global::System.GC.KeepAlive (downloadRequest);
			}
		}

		static Delegate? cb_onSuccess_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;


		/// <summary>
		/// Named in the onSuccess Register attribute; the runtime finds it by this exact name.
		/// </summary>
		static Delegate GetOnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler ()
		{
			if (cb_onSuccess_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V == null)
				cb_onSuccess_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest_);
			return cb_onSuccess_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest__V;
		}

		/// <summary>
		/// Same borrowed-handle handling as the onError path; the file and request handles stay
		/// owned by the Java caller.
		/// </summary>
		static void n_OnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file, IntPtr native_downloadRequest)
		{
			global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null file handle yields a null File, which the implementation receives as is.
			global::Java.IO.File? file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest> (native_downloadRequest, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (file, downloadRequest);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='AssetDownloadListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='com.zenteza.ads.internal.downloader.DownloadRequest']]"
		public unsafe void OnSuccess (global::Java.IO.File? file, global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue ((downloadRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadRequest).Handle);
				// Abstract dispatch to the Java listener's onSuccess, with the file handle first
				// and the request second, matching the signature.
				_members_com_zenteza_ads_internal_downloader_AssetDownloadListener.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.(Ljava/io/File;Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (file);
				global::System.GC.KeepAlive (downloadRequest);
			}
		}

	}
}
