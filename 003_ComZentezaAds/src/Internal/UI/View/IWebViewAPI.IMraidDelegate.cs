using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.UI.View {

	public partial interface IWebViewAPI {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.ui.view']/interface[@name='WebViewAPI.MraidDelegate']"
		[Register ("com/zenteza/ads/internal/ui/view/WebViewAPI$MraidDelegate", "", "Com.Zenteza.Ads.Internal.UI.View.IWebViewAPI/IMraidDelegateInvoker")]
		public partial interface IMraidDelegate : IJavaObject, IJavaPeerable {
		}
	}
}
