/*
 * Binds a Java delegate that exposes two read-only values, each mapped from a Java getter.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Presenter {
	[Register ("com/zenteza/ads/internal/presenter/NativePresenterDelegate", "", "Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegateInvoker")]
	public interface INativePresenterDelegate : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Java returns a raw java.util.List, which is surfaced here as IList&lt;string&gt;, and
		/// the value may be null.
		/// </summary>
		global::System.Collections.Generic.IList<string>? ImpressionUrls {
			[Register ("getImpressionUrls", "()Ljava/util/List;", "GetGetImpressionUrlsHandler:Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegateInvoker, ZentezaSDK")] get;
		}

		string? PlacementRefId {
			[Register ("getPlacementRefId", "()Ljava/lang/String;", "GetGetPlacementRefIdHandler:Com.Zenteza.Ads.Internal.Presenter.INativePresenterDelegateInvoker, ZentezaSDK")] get;
		}

	}
}
