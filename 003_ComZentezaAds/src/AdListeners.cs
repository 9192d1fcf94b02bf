using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='FullscreenAdListener']"
	[Register ("com/zenteza/ads/FullscreenAdListener", "", "Com.Zenteza.Ads.IFullscreenAdListenerInvoker")]
	public partial interface IFullscreenAdListener : global::Com.Zenteza.Ads.IBaseAdListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='InterstitialAdListener']"
	[Register ("com/zenteza/ads/InterstitialAdListener", "", "Com.Zenteza.Ads.IInterstitialAdListenerInvoker")]
	public partial interface IInterstitialAdListener : global::Com.Zenteza.Ads.IFullscreenAdListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='RewardedAdListener']"
	[Register ("com/zenteza/ads/RewardedAdListener", "", "Com.Zenteza.Ads.IRewardedAdListenerInvoker")]
	public partial interface IRewardedAdListener : global::Com.Zenteza.Ads.IFullscreenAdListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='RewardedAdListener']/method[@name='onAdRewarded' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.BaseAd']]"
		[Register ("onAdRewarded", "(Lcom/zenteza/ads/BaseAd;)V", "GetOnAdRewarded_Lcom_zenteza_ads_BaseAd_Handler:Com.Zenteza.Ads.IRewardedAdListenerInvoker, ZentezaSDK")]
		void OnAdRewarded (global::Com.Zenteza.Ads.BaseAd baseAd);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='NativeAdListener']"
	[Register ("com/zenteza/ads/NativeAdListener", "", "Com.Zenteza.Ads.INativeAdListenerInvoker")]
	public partial interface INativeAdListener : global::Com.Zenteza.Ads.IBaseAdListener {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads']/interface[@name='BannerAdListener']"
	[Register ("com/zenteza/ads/BannerAdListener", "", "Com.Zenteza.Ads.IBannerAdListenerInvoker")]
	public partial interface IBannerAdListener : global::Com.Zenteza.Ads.IBaseAdListener {
	}
}
