/*
 * Carries the result of an ad load from Java into managed code; each member is tied by its
 * Register attribute to a method of the Java interface, and the invoker type named there routes
 * calls between Java and .NET.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Load {
	[Register ("com/zenteza/ads/internal/load/AdLoaderCallback", "", "Com.Zenteza.Ads.Internal.Load.IAdLoaderCallbackInvoker")]
	public interface IAdLoaderCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// On failure the error arrives as a ZentezaError and nothing is returned.
		/// </summary>
		[Register ("onFailure", "(Lcom/zenteza/ads/ZentezaError;)V", "GetOnFailure_Lcom_zenteza_ads_ZentezaError_Handler:Com.Zenteza.Ads.Internal.Load.IAdLoaderCallbackInvoker, ComZentezaAds")]
		void OnFailure (Com.Zenteza.Ads.ZentezaError error);

		[Register ("onSuccess", "(Lcom/zenteza/ads/internal/model/AdPayload;)V", "GetOnSuccess_Lcom_zenteza_ads_internal_model_AdPayload_Handler:Com.Zenteza.Ads.Internal.Load.IAdLoaderCallbackInvoker, ComZentezaAds")]
		void OnSuccess (Com.Zenteza.Ads.Internal.Model.AdPayload advertisement);

	}
}
