/*
 * Binds a Java call object that has one type parameter T, which this C# interface does not carry
 * over, so results come back as the non-generic Response.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Network {
	[Register ("com/zenteza/ads/internal/network/Call", "", "Com.Zenteza.Ads.Internal.Network.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
	public interface ICall : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool IsCanceled {
			// The following methods are mapped from interface properties
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler:Com.Zenteza.Ads.Internal.Network.ICallInvoker, ComZentezaAds")]
			get;
		}

		[Register ("cancel", "()V", "GetCancelHandler:Com.Zenteza.Ads.Internal.Network.ICallInvoker, ComZentezaAds")]
		void Cancel ();

		// Hands a Callback to Java and returns void, so results reach the caller through that
		// callback rather than through a return value.
		[Register ("enqueue", "(Lcom/zenteza/ads/internal/network/Callback;)V", "GetEnqueue_Lcom_zenteza_ads_internal_network_Callback_Handler:Com.Zenteza.Ads.Internal.Network.ICallInvoker, ComZentezaAds")]
		void Enqueue (Com.Zenteza.Ads.Internal.Network.ICallback callback);

		// Unlike Enqueue, this returns the Response directly to the caller.
		[Register ("execute", "()Lcom/zenteza/ads/internal/network/Response;", "GetExecuteHandler:Com.Zenteza.Ads.Internal.Network.ICallInvoker, ComZentezaAds")]
		Com.Zenteza.Ads.Internal.Network.Response Execute ();

	}
}
