using System;
using System.Linq;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Locale {
	[Register ("com/zenteza/ads/internal/locale/LocaleInfo", "", "Com.Zenteza.Ads.Internal.Locale.ILocaleInfoInvoker")]
	public interface ILocaleInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The descriptor returns java.lang.String, which the binding marshals to a .NET string.
		/// </summary>
		string Language {
			// The following methods are mapped from interface properties
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Zenteza.Ads.Internal.Locale.ILocaleInfoInvoker, ComZentezaAds")]
			get;
		}

		/// <summary>
		/// Renaming the property is fine, but getTimeZoneId and its signature must stay as the Java
		/// side declares them.
		/// </summary>
		string TimeZoneId {
			// The following methods are mapped from interface properties
			[Register ("getTimeZoneId", "()Ljava/lang/String;", "GetGetTimeZoneIdHandler:Com.Zenteza.Ads.Internal.Locale.ILocaleInfoInvoker, ComZentezaAds")]
			get;
		}

	}
}
