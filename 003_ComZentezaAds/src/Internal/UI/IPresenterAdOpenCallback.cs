/*
 * Binds a single-method Java callback for a deeplink click. The Z in its signature is the Java
 * boolean that carries the opened flag.
 */
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.UI {
	[Register ("com/zenteza/ads/internal/ui/PresenterAdOpenCallback", "", "Com.Zenteza.Ads.Internal.UI.IPresenterAdOpenCallbackInvoker")]
	public interface IPresenterAdOpenCallback : global::Android.Runtime.IJavaObject
	{
		[Register ("onDeeplinkClick", "(Z)V", "GetOnDeeplinkClick_ZHandler:Com.Zenteza.Ads.Internal.UI.IPresenterAdOpenCallbackInvoker, ZentezaSDK")]
		void OnDeeplinkClick (bool opened);

	}
}
