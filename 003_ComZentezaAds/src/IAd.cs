using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']"
	[Register ("com/zenteza/ads/Ad", "", "Com.Zenteza.Ads.IAdInvoker")]
	public partial interface IAd : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']/method[@name='canPlayAd' and count(parameter)=0]"
		[Register ("canPlayAd", "()Ljava/lang/Boolean;", "GetCanPlayAdHandler:Com.Zenteza.Ads.IAdInvoker, ZentezaSDK")]
		global::Java.Lang.Boolean? CanPlayAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='Ad']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler:Com.Zenteza.Ads.IAdInvoker, ZentezaSDK")]
		void Load (string? adMarkup);
	}
}
