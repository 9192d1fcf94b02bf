/*
 * Binds a one-method Java observer that is handed the Android WebView whose page finished. The
 * argument is declared nullable, so an implementation cannot assume it receives a WebView.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Omsdk {
	[Register ("com/zenteza/ads/internal/omsdk/WebViewObserver", "", "Com.Zenteza.Ads.Internal.Omsdk.IWebViewObserverInvoker")]
	public interface IWebViewObserver : global::Android.Runtime.IJavaObject
	{
		[Register ("onPageFinished", "(Landroid/webkit/WebView;)V", "GetOnPageFinished_Landroid_webkit_WebView_Handler:Com.Zenteza.Ads.Internal.Omsdk.IWebViewObserverInvoker, ZentezaSDK")]
		void OnPageFinished (global::Android.Webkit.WebView? webView);

	}
}
