/*
 * Binds a Java callback that receives either a success or a failure for a network Call, and both
 * methods are handed the Call that produced the outcome.
 */
using Android.Runtime;
using Java.Lang;

namespace Com.Zenteza.Ads.Internal.Network {
	[Register ("com/zenteza/ads/internal/network/Callback", "", "Com.Zenteza.Ads.Internal.Network.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICallback : global::Android.Runtime.IJavaObject
	{
		[Register ("onFailure", "(Lcom/zenteza/ads/internal/network/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lcom_zenteza_ads_internal_network_Call_Ljava_lang_Throwable_Handler:Com.Zenteza.Ads.Internal.Network.ICallbackInvoker, ZentezaSDK")]
		void OnFailure (global::Com.Zenteza.Ads.Internal.Network.ICall? call, global::Java.Lang.Throwable? t);


		[Register ("onResponse", "(Lcom/zenteza/ads/internal/network/Call;Lcom/zenteza/ads/internal/network/Response;)V", "GetOnResponse_Lcom_zenteza_ads_internal_network_Call_Lcom_zenteza_ads_internal_network_Response_Handler:Com.Zenteza.Ads.Internal.Network.ICallbackInvoker, ZentezaSDK")]
		void OnResponse (global::Com.Zenteza.Ads.Internal.Network.ICall? call, global::Com.Zenteza.Ads.Internal.Network.Response? response);

	}
}
