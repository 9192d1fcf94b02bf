using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Downloader {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='Downloader']"
	[Register ("com/zenteza/ads/internal/downloader/Downloader", "", "Com.Zenteza.Ads.Internal.Downloader.IDownloaderInvoker")]
	public partial interface IDownloader : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='Downloader']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.downloader.DownloadRequest']]"
		[Register ("cancel", "(Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", "GetCancel_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler:Com.Zenteza.Ads.Internal.Downloader.IDownloaderInvoker, ZentezaSDK")]
		void Cancel (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? request);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='Downloader']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()V", "GetCancelAllHandler:Com.Zenteza.Ads.Internal.Downloader.IDownloaderInvoker, ZentezaSDK")]
		void CancelAll ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='Downloader']/method[@name='download' and count(parameter)=2 and parameter[1][@type='com.zenteza.ads.internal.downloader.DownloadRequest'] and parameter[2][@type='com.zenteza.ads.internal.downloader.AssetDownloadListener']]"
		[Register ("download", "(Lcom/zenteza/ads/internal/downloader/DownloadRequest;Lcom/zenteza/ads/internal/downloader/AssetDownloadListener;)V", "GetDownload_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_Handler:Com.Zenteza.Ads.Internal.Downloader.IDownloaderInvoker, ZentezaSDK")]
		void Download (global::Com.Zenteza.Ads.Internal.Downloader.DownloadRequest? downloadRequest, global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener? downloadListener);
	}
}
