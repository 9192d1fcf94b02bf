/*
 * Binds a Java listener for one ad playback. Six members each receive a string id for start,
 * impression, click, leaving the application, reward and end. OnFailure reports a ZentezaError
 * instead.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Presenter {
	[Register ("com/zenteza/ads/internal/presenter/AdPlayCallback", "", "Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker")]
	public interface IAdPlayCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// All six id members share the JNI signature (Ljava/lang/String;)V, one String in and
		/// nothing out, so they differ only in their Java name and handler.
		/// </summary>
		[Register ("onAdClick", "(Ljava/lang/String;)V", "GetOnAdClick_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdClick (string? id);

		[Register ("onAdEnd", "(Ljava/lang/String;)V", "GetOnAdEnd_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdEnd (string? id);

		[Register ("onAdImpression", "(Ljava/lang/String;)V", "GetOnAdImpression_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdImpression (string? id);

		[Register ("onAdLeftApplication", "(Ljava/lang/String;)V", "GetOnAdLeftApplication_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdLeftApplication (string? id);

		/// <summary>
		/// The id is nullable like every argument here, because Java may pass null for any String.
		/// </summary>
		[Register ("onAdRewarded", "(Ljava/lang/String;)V", "GetOnAdRewarded_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdRewarded (string? id);

		[Register ("onAdStart", "(Ljava/lang/String;)V", "GetOnAdStart_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnAdStart (string? id);

		/// <summary>
		/// The only member here that takes a ZentezaError in place of an id, so a failure carries no
		/// id.
		/// </summary>
		[Register ("onFailure", "(Lcom/zenteza/ads/ZentezaError;)V", "GetOnFailure_Lcom_zenteza_ads_ZentezaError_Handler:Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallbackInvoker, ZentezaSDK")]
		void OnFailure (global::Com.Zenteza.Ads.ZentezaError? error);

	}
}
