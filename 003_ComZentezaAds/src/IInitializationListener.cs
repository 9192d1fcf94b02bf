using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']"
	[Register ("com/zenteza/ads/InitializationListener", "", "Com.Zenteza.Ads.IInitializationListenerInvoker")]
	public partial interface IInitializationListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.ZentezaError']]"
		[Register ("onError", "(Lcom/zenteza/ads/ZentezaError;)V", "GetOnError_Lcom_zenteza_ads_ZentezaError_Handler:Com.Zenteza.Ads.IInitializationListenerInvoker, ZentezaSDK")]
		void OnError (global::Com.Zenteza.Ads.ZentezaError zentezaError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InitializationListener']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Zenteza.Ads.IInitializationListenerInvoker, ZentezaSDK")]
		void OnSuccess ();
	}
}
