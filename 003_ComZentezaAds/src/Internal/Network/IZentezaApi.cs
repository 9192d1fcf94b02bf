/*
 * Binds a Java request interface for C# callers. Ads, Config and Ri share one shape: a string ua,
 * a path and a CommonRequestBody. PingTPAT takes a url and no body. Each returns an ICall rather
 * than a response, and the ICallback interface above is handed that same ICall along with its
 * outcome.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Network {
	/// <summary>
	/// Binds the Java interface ZentezaApi. The third Register argument names the invoker class used
	/// to wrap Java-side implementations, so renaming that class breaks the runtime lookup of every
	/// member below.
	/// </summary>
	[Register ("com/zenteza/ads/internal/network/ZentezaApi", "", "Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker")]
	public interface IZentezaApi : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The JNI signature lists String, String and CommonRequestBody in the same order as the C#
		/// parameters and returns Call, so the two sides must change together.
		/// </summary>
		[Register ("ads", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "GetAds_Ljava_lang_String_Ljava_lang_String_Lcom_zenteza_ads_internal_model_CommonRequestBody_Handler:Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Network.ICall? Ads (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body);

		[Register ("config", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "GetConfig_Ljava_lang_String_Ljava_lang_String_Lcom_zenteza_ads_internal_model_CommonRequestBody_Handler:Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Network.ICall? Config (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body);

		/// <summary>
		/// This signature has two String parameters and no CommonRequestBody, unlike Ads, Config
		/// and Ri.
		/// </summary>
		[Register ("pingTPAT", "(Ljava/lang/String;Ljava/lang/String;)Lcom/zenteza/ads/internal/network/Call;", "GetPingTPAT_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Network.ICall? PingTPAT (string? ua, string? url);

		[Register ("ri", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenteza/ads/internal/model/CommonRequestBody;)Lcom/zenteza/ads/internal/network/Call;", "GetRi_Ljava_lang_String_Ljava_lang_String_Lcom_zenteza_ads_internal_model_CommonRequestBody_Handler:Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker, ZentezaSDK")]
		global::Com.Zenteza.Ads.Internal.Network.ICall? Ri (string? ua, string? path, global::Com.Zenteza.Ads.Internal.Model.CommonRequestBody? body);

		/// <summary>
		/// The trailing V in the signature marks a void Java method, matching the void C# return.
		/// </summary>
		[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler:Com.Zenteza.Ads.Internal.Network.IZentezaApiInvoker, ZentezaSDK")]
		void SetAppId (string? appId);

	}
}
